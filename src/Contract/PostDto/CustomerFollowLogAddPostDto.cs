namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// Customer follow-up entry with no validation attributes at all. UserName may be left null, and an
/// omitted OPTime becomes DateTime.MinValue.
/// </summary>
public class CustomerFollowLogAddPostDto
{
    /// <summary>
    /// 客户信息Id
    /// </summary>
    public int CustomerInfoId { get; set; }
    /// <summary>
    /// 操作人员Id
    /// </summary>
    public int UserId { get; set; }
    /// <summary>
    /// 操作人员
    /// </summary>
    public string UserName { get; set; }
    /// <summary>
    /// 操作日期
    /// </summary>
    public DateTime OPTime { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    public string? Note { get; set; }
}

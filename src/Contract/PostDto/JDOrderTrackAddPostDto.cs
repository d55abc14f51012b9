using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// JD order track entry. OPUser must be non-empty. The id and AddTime default to 0 and MinValue if
/// omitted, which [Required] accepts.
/// </summary>
public class JDOrderTrackAddPostDto
{
    /// <summary>
    /// 京东订单Id
    /// </summary>
    [Required(ErrorMessage = "京东订单Id不能为空")]
    public int JDOrderId { get; set; }
    /// <summary>
    /// 发生时间
    /// </summary>
    [Required(ErrorMessage = "发生时间不能为空")]
    public DateTime AddTime { get; set; }
    /// <summary>
    /// 操作人员
    /// </summary>
    [Required(ErrorMessage = "操作人员不能为空")]
    public string OPUser { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    public string? Note { get; set; }
}

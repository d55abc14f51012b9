using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// Deppon order track entry. The order id and AddTime are value types that default to 0 and
/// MinValue, so [Required] does not catch them when omitted. Note is optional.
/// </summary>
public class DepponOrderTrackAddPostDto
{
    /// <summary>
    /// 德邦订单Id
    /// </summary>
    [Required(ErrorMessage = "德邦订单Id不能为空")]
    public int DepponOrderId { get; set; }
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

using System.ComponentModel.DataAnnotations;
using JALNOREL.Log.Contract;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// JD waybill track entry. Title, Description and OPUser must be non-empty but have no length caps.
/// MailNo, Courier and CourierTel are optional. JDOrderId and OPTime are value types, so omitting
/// them yields 0 and MinValue, which [Required] accepts.
/// </summary>
public class JDMailNoTrackAddPostDto
{
    /// <summary>
    /// 京东订单Id
    /// </summary>
    [Required(ErrorMessage = "京东订单Id不能为空")]
    public int JDOrderId { get; set; }
    /// <summary>
    /// 操作标题
    /// </summary>
    [Required(ErrorMessage = "操作标题不能为空")]
    public string Title { get; set; }
    /// <summary>
    /// 操作详情
    /// </summary>
    [Required(ErrorMessage = "操作详情不能为空")]
    public string Description { get; set; }
    /// <summary>
    /// 操作人
    /// </summary>
    [Required(ErrorMessage = "操作人不能为空")]
    public string OPUser { get; set; }
    /// <summary>
    /// 操作时间
    /// </summary>
    [Required(ErrorMessage = "操作时间不能为空")]
    public DateTime OPTime { get; set; }
    /// <summary>
    /// 运单号
    /// </summary>
    public string? MailNo { get; set; }
    /// <summary>
    /// 快递员名称
    /// </summary>
    public string? Courier { get; set; }
    /// <summary>
    /// 快递员手机号
    /// </summary>
    public string? CourierTel { get; set; }

}

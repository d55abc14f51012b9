/*
 * Carries one order track entry. OPUser must be non-blank and at most 400 characters, while Note
 * may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// An omitted Id or AddTime binds as its default value and still passes Required.
/// </summary>
public class LogisticsYTOrderTrackAddPostDto
{
    /// <summary>
    /// 物流圆通订单Id
    /// </summary>
    [Required(ErrorMessage = "物流圆通订单Id不能为空")]
    public int LogisticsYTOrderId { get; set; }
    /// <summary>
    /// 发生时间
    /// </summary>
    [Required(ErrorMessage = "发生时间不能为空")]
    public DateTime AddTime { get; set; }
    /// <summary>
    /// 操作人员
    /// </summary>
    [Required(ErrorMessage = "操作人员不能为空")]
    [MaxLength(400, ErrorMessage = "操作人员长度不能超过400")]
    public string OPUser { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    public string? Note { get; set; }
}

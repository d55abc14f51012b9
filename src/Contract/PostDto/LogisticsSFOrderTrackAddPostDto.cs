/*
 * Carries one order track entry with an operator capped at 400 characters and an optional note.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// Required rejects a null or blank OPUser, but the int Id and the DateTime always pass it.
/// </summary>
public class LogisticsSFOrderTrackAddPostDto
{
    /// <summary>
    /// 物流顺丰订单Id
    /// </summary>
    [Required(ErrorMessage = "物流顺丰订单Id不能为空")]
    public int LogisticsSFOrderId { get; set; }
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

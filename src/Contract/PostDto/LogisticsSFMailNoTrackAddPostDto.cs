/*
 * Carries one mail-number track entry, with City capped at 400 characters and Description at 1020.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// City and Description default to empty strings, which Required rejects, so both must be sent.
/// AddTime defaults to 1900-01-01, and an omitted Id binds as 0; both still pass Required.
/// </summary>
public class LogisticsSFMailNoTrackAddPostDto
{
    /// <summary>
    /// 物流顺丰运单Id
    /// </summary>
    [Required(ErrorMessage = "物流顺丰运单Id不能为空")]
    public int LogisticsSFMailNoId { get; set; }
    /// <summary>
    /// 状态
    /// </summary>
    [Required(ErrorMessage = "状态不能为空")]
    public SFMailNoStatusDto Status { get; set; }
    /// <summary>
    /// 所在城市
    /// </summary>
    [Required(ErrorMessage = "所在城市不能为空")]
    [MaxLength(400, ErrorMessage = "所在城市长度不能超过400")]
    public string City { get; set; } = string.Empty;
    /// <summary>
    /// 轨迹描述
    /// </summary>
    [Required(ErrorMessage = "轨迹描述不能为空")]
    [MaxLength(1020, ErrorMessage = "轨迹描述长度不能超过1020")]
    public string Description { get; set; } = string.Empty;
    /// <summary>
    /// 发生时间
    /// </summary>
    [Required(ErrorMessage = "发生时间不能为空")]
    public DateTime AddTime { get; set; } = new DateTime(1900, 1, 1);
}

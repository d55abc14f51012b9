/*
 * Carries one order track entry with an operator, content, a time and a level.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// OPUser and Content have no MaxLength, so any non-blank string passes.
/// </summary>
public class OrderTrackAddPostDto
{
    /// <summary>
    /// 所属订单Id
    /// </summary>
    [Required(ErrorMessage = "所属订单Id不能为空")]
    public int OrderInfoId { get; set; }
    /// <summary>
    /// 操作人员
    /// </summary>
    [Required(ErrorMessage = "操作人员不能为空")]
    public string OPUser { get; set; }
    /// <summary>
    /// 内容
    /// </summary>
    [Required(ErrorMessage = "内容不能为空")]
    public string Content { get; set; }
    /// <summary>
    /// 发生时间
    /// </summary>
    [Required(ErrorMessage = "发生时间不能为空")]
    public DateTime AddTime { get; set; }

    /// <summary>
    /// Has no validation attribute, so an omitted value takes its type's default.
    /// </summary>
    public LogLevelDto Level { get; set; }
}

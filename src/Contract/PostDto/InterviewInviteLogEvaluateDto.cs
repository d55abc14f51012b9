/*
 * Carries an evaluation for one invite log. The evaluator name is capped at 50 characters and the
 * content at 500. Required rejects null or blank strings, but the two int Ids pass even when unset
 * (0).
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

public class InterviewInviteLogEvaluateDto
{
    /// <summary>
    /// 邀约日志Id
    /// </summary>
    [Required(ErrorMessage = "邀约日志Id不能为空")]
    public int Id { get; set; }
    /// <summary>
    /// 评价人Id
    /// </summary>
    [Required(ErrorMessage = "评价人Id不能为空")]
    public int EvaluatorId { get; set; }
    /// <summary>
    /// 评价人
    /// </summary>
    [Required(ErrorMessage = "评价人不能为空")]
    [MaxLength(50, ErrorMessage = "评价人长度不能超过50")]
    public string Evaluator { get; set; }
    /// <summary>
    /// 评价内容
    /// </summary>
    [Required(ErrorMessage = "评价内容不能为空")]
    [MaxLength(500, ErrorMessage = "评价内容长度不能超过500")]
    public string EvaluateContent { get; set; }
}

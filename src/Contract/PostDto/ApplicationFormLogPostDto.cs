/*
 * Carries one application-form log entry. OpUser and Note default to empty strings, which Required
 * rejects, so callers must set both. OpTime defaults to 1900-01-01, which passes.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

public class ApplicationFormLogPostDto
{
    /// <summary>
    /// Nullable and has no validation attribute, so a body without Id still binds and passes.
    /// </summary>
    public int? Id { get; set; }
    /// <summary>
    /// 应聘申请Id
    /// </summary>
    [Required(ErrorMessage = "应聘申请Id不能为空")]
    public virtual int ApplicationFormId { get; set; }
    /// <summary>
    /// 操作人
    /// </summary>
    [Required(ErrorMessage = "操作人不能为空")]
    [MaxLength(400, ErrorMessage = "操作人长度不能超过400")]
    public virtual string OpUser { get; set; } = string.Empty;
    /// <summary>
    /// 邀约日期
    /// </summary>
    [Required(ErrorMessage = "邀约日期不能为空")]
    public virtual DateTime OpTime { get; set; } = new DateTime(1900,1,1);
    /// <summary>
    /// 备注
    /// </summary>
    [Required(ErrorMessage = "备注不能为空")]
    public virtual string Note { get; set; } = string.Empty;
}

using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// Invalidate an item by Id. The Id and OPUserId ints bind as 0 when omitted, and [Required] does
/// not reject that. Reason is optional.
/// </summary>
public class GeneralInvalidPostDto
{
    /// <summary>
    /// Id
    /// </summary>
    [Required(ErrorMessage = "Id不能为空")]
    public int Id { get; set; }
    /// <summary>
    /// 操作人员Id
    /// </summary>
    [Required(ErrorMessage = "操作人员Id不能为空")]
    public int OPUserId { get; set; }
    /// <summary>
    /// 操作人员
    /// </summary>
    [Required(ErrorMessage = "操作人员不能为空")]
    public string OPUserName { get; set; }
    /// <summary>
    /// 作废原因
    /// </summary>
    public string? Reason { get; set; }
}

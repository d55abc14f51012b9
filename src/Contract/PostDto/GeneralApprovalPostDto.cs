using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// Approve or reject an item by Id. Pass is a plain bool, so leaving it out binds as false, which
/// records a rejection. Reason is optional.
/// </summary>
public class GeneralApprovalPostDto
{
    /// <summary>
    /// Id
    /// </summary>
    [Required(ErrorMessage = "Id不能为空")]
    public int Id { get; set; }
    /// <summary>
    /// 是否审核通过
    /// </summary>
    public bool Pass { get; set; }
    /// <summary>
    /// 审核人员Id
    /// </summary>
    [Required(ErrorMessage = "审核人员Id不能为空")]
    public int ApprovalUserId { get; set; }
    /// <summary>
    /// 审核人员
    /// </summary>
    [Required(ErrorMessage = "审核人员不能为空")]
    public string ApprovalUserName { get; set; }
    /// <summary>
    /// 审核原因
    /// </summary>
    public string? Reason { get; set; }
}

/*
 * Carries one return track entry, with OPName limited to 100 characters and Content required but
 * uncapped.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// Required only checks the strings here. An unset Id or AddTime takes its default and passes.
/// </summary>
public class OrderReturnTrackAddPostDto
{
    /// <summary>
    /// 退货单Id
    /// </summary>
    [Required(ErrorMessage = "退货单Id不能为空")]
    public int OrderRerurnId { get; set; }
    /// <summary>
    /// 操作人员
    /// </summary>
    [Required(ErrorMessage = "操作人员不能为空")]
    [MaxLength(100, ErrorMessage = "操作人员长度不能超过100")]
    public string OPName { get; set; }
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
}

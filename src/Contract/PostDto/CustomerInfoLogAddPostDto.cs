/*
 * Defines a customer-info log entry and a batch wrapper that holds many such entries.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// OPUser is capped at 100 characters, while Content is required but has no length limit.
/// </summary>
public class CustomerInfoLogAddPostDto
{
    /// <summary>
    /// Nullable and unvalidated, so entries may omit it.
    /// </summary>
    public int? Id { get; set; }
    /// <summary>
    /// 客户信息Id
    /// </summary>
    [Required(ErrorMessage = "客户信息Id不能为空")]
    public int CustomerInfoId { get; set; }
    /// <summary>
    /// 日志内容
    /// </summary>
    [Required(ErrorMessage = "日志内容不能为空")]
    public string Content { get; set; }
    /// <summary>
    /// 发生时间
    /// </summary>
    [Required(ErrorMessage = "发生时间不能为空")]
    public DateTime AddTime { get; set; }
    /// <summary>
    /// 操作人员
    /// </summary>
    [Required(ErrorMessage = "操作人员不能为空")]
    [MaxLength(100, ErrorMessage = "操作人员长度不能超过100")]
    public string OPUser { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    public string? Note { get; set; }
}

/// <summary>
/// The list itself has no attribute, so a null or empty list passes its own validation.
/// </summary>
public class CustomerInfoLogBatchAddPostDto
{
    /// <summary>
    /// 批量添加客户信息日志
    /// </summary>
    public List<CustomerInfoLogAddPostDto> CustomerInfoLogs { get; set; }
}

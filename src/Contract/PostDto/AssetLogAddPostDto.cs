/*
 * Carries a new asset log entry for model validation. The asset name and operator name are
 * required and capped at 400 characters. LogDescription may be empty but is capped at 1020, and
 * LogContent has no limit.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// The int Ids never fail Required, because an unset int binds as 0. Only the two name strings are
/// checked for null or blank values.
/// </summary>
public class AssetLogAddPostDto
{
    /// <summary>
    /// 资产信息Id
    /// </summary>
    [Required(ErrorMessage = "资产信息Id不能为空")]
    public int AssetInfoId { get; set; }
    /// <summary>
    /// 资产名称
    /// </summary>
    [Required(ErrorMessage = "资产名称不能为空")]
    [MaxLength(400, ErrorMessage = "资产名称长度不能超过400")]
    public string AssetName { get; set; } = string.Empty;
    /// <summary>
    /// 操作人员Id
    /// </summary>
    [Required(ErrorMessage = "操作人员Id不能为空")]
    public int OPUserId { get; set; }
    /// <summary>
    /// 日志内容描述
    /// </summary>
    [MaxLength(1020, ErrorMessage = "日志内容长度不能超过1020")]
    public string LogDescription { get; set; } = string.Empty;
    /// <summary>
    /// 详细日志内容 Json
    /// </summary>
    public string LogContent { get; set; } = string.Empty;
    /// <summary>
    /// 操作人员
    /// </summary>
    [Required(ErrorMessage = "操作人员不能为空")]
    [MaxLength(400, ErrorMessage = "操作人员长度不能超过400")]
    public string OPUserName { get; set; } = string.Empty;
}

using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// QC query with two separate time ranges: one on the add time and one on the operation time. Each
/// bound is nullable on its own, so a range can be open at either end. PagingInfo and OrderField
/// may also be null.
/// </summary>
public class QcCenterLogSearchDto
{
    /// <summary>
    /// 分页
    /// </summary>
    public PagingInfoDto? PagingInfo { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public OrderFieldDto? OrderField { get; set; }
    /// <summary>
    /// 模糊匹配内容
    /// </summary>
    public string? Keyword { get; set; }
    /// <summary>
    /// 申请类型
    /// </summary>
    public QcTypeDto? Type { get; set; }
    /// <summary>
    /// 开始时间
    /// </summary>
    public DateTime? AddTimeBegin { get; set; }
    /// <summary>
    /// 结束时间
    /// </summary>
    public DateTime? AddTimeEnd { get; set; }
    /// <summary>
    /// 操作状态
    /// </summary>
    public QcStatusDto? OpStatus { get; set; }
    /// <summary>
    /// 操作开始时间
    /// </summary>
    public DateTime? OpTimeBegin { get; set; }
    /// <summary>
    /// 操作结束时间
    /// </summary>
    public DateTime? OpTimeEnd { get; set; }
}

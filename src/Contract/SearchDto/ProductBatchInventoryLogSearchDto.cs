using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Inventory log query. ProductBatchInventoryId is a plain int, so it binds as 0 when omitted.
/// ProductBatchInventoryListIds is a separate nullable array of ids, so the two can be sent
/// independently.
/// </summary>
public class ProductBatchInventoryLogSearchDto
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
    /// 库存id
    /// </summary>
    public int ProductBatchInventoryId { get; set; }
    /// <summary>
    /// 操作开始时间
    /// </summary>
    public DateTime? OPTimeBegin { get; set; }
    /// <summary>
    /// 操作截止时间
    /// </summary>
    public DateTime? OPTimeEnd { get; set; }
    /// <summary>
    /// 模糊匹配详情
    /// </summary>
    public string? Keyword { get; set; }
    /// <summary>
    /// 货品批量库存id
    /// </summary>
    public int[]? ProductBatchInventoryListIds { get; set; }
    /// <summary>
    /// 是否排除计划任务日志
    /// </summary>
    public bool ExcludeScheduledServices { get; set; }
        
    /// <summary>
    /// This second operation-time range has no doc comment and is independent of OPTimeBegin and
    /// OPTimeEnd. Both of its bounds are nullable.
    /// </summary>
    public DateTime? VirtualOpTimeBegin { get; set; }
    public DateTime? VirtualOpTimeEnd { get; set; }
}

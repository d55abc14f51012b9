using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Track-log query for one warehouse entry order. ProductWarehouseEntryId binds as 0 if omitted,
/// and Level and paging may all be null.
/// </summary>
public class ProductWarehouseEntryTrackLogSearchDto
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
    /// 货品批量入库单Id
    /// </summary>
    public int ProductWarehouseEntryId { get; set; }
    /// <summary>
    /// 级别
    /// </summary>
    public LogLevelDto? Level { get; set; }
}

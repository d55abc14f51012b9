using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Track-log query for one warehouse out order. ProductWarehouseOutId binds as 0 if omitted, and
/// paging and Level are optional.
/// </summary>
public class ProductWarehouseOutTrackLogSearchDto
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
    /// 货品批量出库单Id
    /// </summary>
    public int ProductWarehouseOutId { get; set; }
    /// <summary>
    /// 级别
    /// </summary>
    public LogLevelDto? Level { get; set; }
}

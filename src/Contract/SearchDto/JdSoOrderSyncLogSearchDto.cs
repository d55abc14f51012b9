using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// JD order sync query. Keyword may match either the system order number or the checkout number.
/// JdWarehouseNos may be null, or an empty list, which is a separate case from null.
/// </summary>
public class JdSoOrderSyncLogSearchDto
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
    /// 关键词(系统单号、签出单号)
    /// </summary>
    public string? Keyword { get; set; }
    /// <summary>
    /// 同步时间开始
    /// </summary>
    public DateTime? SyncTimeStart { get; set; }
    /// <summary>
    /// 同步时间结束
    /// </summary>
    public DateTime? SyncTimeEnd { get; set; }
    /// <summary>
    /// 京东订单转换结果
    /// </summary>
    public JdSoOrderSyncResultDto? SyncResult { get; set; }
    /// <summary>
    /// 京东配送商
    /// </summary>
    public string? JdDeptNo { get; set; }
    /// <summary>
    /// 系统订单号
    /// </summary>
    public string? SysOrderNumber { get; set; }
    /// <summary>
    /// 京东签出单号
    /// </summary>
    public string? JdSoOrderDeliveryNo { get; set; }
    /// <summary>
    /// 物流发货单号
    /// </summary>
    public string? ErpDeliveryNo { get; set; }
    /// <summary>
    /// 京东仓号集合
    /// </summary>
    public List<string>? JdWarehouseNos { get; set; }
}

/*
 * Query for one packaging purchase order's logs, optionally filtered by level.
 */
namespace JALNOREL.Log.Contract.SearchDto;

public class PackagingPurchaseOrderLogSearchDto
{
    /// <summary>
    /// 外包装采购单Id
    /// </summary>
    public int PackagingPurchaseOrderId { get; set; }

    /// <summary>
    /// Page and Size are unvalidated, so omitted values bind as 0.
    /// </summary>
    public int Page { get; set; }
    public int Size { get; set; }
    /// <summary>
    /// 级别
    /// </summary>
    public LogLevelDto? Level { get; set; }
}

/*
 * Query for one product purchase order's logs, optionally filtered by level.
 */
namespace JALNOREL.Log.Contract.SearchDto;

public class ProductPurchaseOrderLogSearchDto
{
    /// <summary>
    /// 货品采购单Id
    /// </summary>
    public int ProductPurchaseOrderId { get; set; }
    /// <summary>
    /// These paging ints are unvalidated, and omitted values are 0.
    /// </summary>
    public int Page { get; set; }
    public int Size { get; set; }
    /// <summary>
    /// 级别
    /// </summary>
    public LogLevelDto? Level { get; set; }
}

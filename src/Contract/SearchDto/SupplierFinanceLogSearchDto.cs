namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Query filters for supplier finance changes. Date is either null, meaning all dates, or a single
/// yyyy-mm-dd day.
/// </summary>
public class SupplierFinanceLogSearchDto
{
    /// <summary>
    /// 供应商Id
    /// </summary>
    public int? SupplierId { get; set; }
    /// <summary>
    /// 变动类型
    /// </summary>
    public SupplierFinanceLogTypeDto? Type { get; set; }
    /// <summary>
    /// 变动日期
    /// null支持所有
    /// yyyy-mm-dd支持指定日期
    /// </summary>
    public string? Date { get; set; }

    /// <summary>
    /// Page and Size are not nullable, so an omitted value binds as 0.
    /// </summary>
    public int Page { get; set; }
    public int Size { get; set; }
}

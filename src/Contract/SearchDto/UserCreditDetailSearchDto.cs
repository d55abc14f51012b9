namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Query for one credit account's detail lines. UserCreditId is a plain int, so an omitted id binds
/// as 0.
/// </summary>
public class UserCreditDetailSearchDto
{
    /// <summary>
    /// 模糊匹配描述
    /// </summary>
    public string? Keyword { get; set; }
    /// <summary>
    /// 用户账户Id
    /// </summary>
    public int UserCreditId { get; set; }
    /// <summary>
    /// 变动日期
    ///     null支持所有
    ///     yyyy-mm支持指定月份
    ///     yyyy      支持指定年份
    /// </summary>
    public string? Date { get; set; }

    /// <summary>
    /// Page and Size are unvalidated ints that default to 0.
    /// </summary>
    public int Page { get; set; }
    public int Size { get; set; }
}

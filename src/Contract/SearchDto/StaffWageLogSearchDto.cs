namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Query filters for wage-change logs. Month and Date are free strings, and nothing here checks
/// their format.
/// </summary>
public class StaffWageLogSearchDto
{
    /// <summary>
    /// 员工Id
    /// </summary>
    public int? StaffId { get; set; }
    /// <summary>
    /// 操作人员Id
    /// </summary>
    public int? OPUserId { get; set; }
    /// <summary>
    /// 操作日期
    /// </summary>
    public string? Date { get; set; }
    /// <summary>
    /// 调整工资月份
    /// </summary>
    public string? Month { get; set; }
    /// <summary>
    /// 审核状态
    /// </summary>
    public GeneralApprovalStatusDto? Status { get; set; }
    /// <summary>
    /// 调薪类型
    /// </summary>
    public ChangeWageTypeDto? ChangeWageType { get; set; }

    /// <summary>
    /// Page and Size default to 0 when the request omits them, because they are plain ints.
    /// </summary>
    public int Page { get; set; }
    public int Size { get; set; }
}

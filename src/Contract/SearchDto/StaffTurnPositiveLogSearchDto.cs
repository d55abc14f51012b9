namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Query filters for staff probation-end (转正) logs. Every filter is nullable, so an omitted field
/// binds as null. Page and Size are plain ints and bind as 0 when omitted.
/// </summary>
public class StaffTurnPositiveLogSearchDto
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
    /// 转正日期
    /// </summary>
    public string? TurnPositiveDate { get; set; }
    /// <summary>
    /// 审核状态
    /// </summary>
    public GeneralApprovalStatusDto? Status { get; set; }

    /// <summary>
    /// Page and Size are not validated here, so 0 or a negative value reaches the caller unchanged.
    /// </summary>
    public int Page { get; set; }
    public int Size { get; set; }
}

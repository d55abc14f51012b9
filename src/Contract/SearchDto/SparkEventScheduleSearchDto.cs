using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Spark schedule query. Type is a raw int, where 0 means manual and 1 means automatic, and nothing
/// here restricts it to those values. Date is documented as the format yyyy-MM-dd HH:mm:ss but is
/// not parsed here. Every other filter is nullable, so null leaves that filter out.
/// </summary>
public class SparkEventScheduleSearchDto
{
    /// <summary>
    /// 火花计划Id
    /// </summary>
    public int? SparkPlanId { get; set; }
    /// <summary>
    /// 火花计划名称
    /// </summary>
    public string? SparkPlanName { get; set; }
    /// <summary>
    /// 类型：0、手动；1、自动
    /// </summary>
    public int? Type { get; set; }
    /// <summary>
    /// 火花事件Id
    /// </summary>
    public int? SparkEventId { get; set; }
    /// <summary>
    /// 操作人员Id
    /// </summary>
    public int? OPUserId { get; set; }
    /// <summary>
    /// 火花执行对象Id
    /// </summary>
    public int? TriggerObjectId { get; set; }
    /// <summary>
    /// 关键词匹配
    /// </summary>
    public string? Keyword { get; set; }
    /// <summary>
    /// 执行时间说明；yyyy-MM-dd HH:mm:ss
    /// </summary>
    public string? Date { get; set; }
    /// <summary>
    /// 计划办完日期
    /// </summary>
    public string? PlanCompleteDate { get; set; }
    /// <summary>
    /// 执行状态
    /// </summary>
    public SparkEventScheduleStatusDto? Status { get; set; }
    /// <summary>
    /// 超时提醒
    /// </summary>
    public GeneralBooleanDto? TimeOutRemind { get; set; }

    /// <summary>
    /// Page and Size are plain ints and bind as 0 when omitted.
    /// </summary>
    public int Page { get; set; }
    public int Size { get; set; }
}

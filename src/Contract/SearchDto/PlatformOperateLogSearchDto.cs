using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto;

/// <summary>
/// Operation-log query for platforms. Unlike the Page/Size models, paging and ordering come as
/// nullable objects, so both may be absent. OperateTime is a free string, and nothing here checks
/// its format.
/// </summary>
public class PlatformOperateLogSearchDto
{
    /// <summary>
    /// 关键词模糊匹配
    /// </summary>
    public string? Keyword { get; set; }
    /// <summary>
    /// 平台类型
    /// </summary>
    public PlatformTypeDto? PlatformType { get; set; }
    /// <summary>
    /// 操作人员Id
    /// </summary>
    public int? OperatorId { get; set; }
    /// <summary>
    /// 操作日期
    /// </summary>
    public string? OperateTime { get; set; }
    /// <summary>
    /// 操作类型
    /// </summary>
    public OperateTypeDto? OperateType { get; set; }
    /// <summary>
    /// 操作模块
    /// </summary>
    public OperateModuleDto? OperateModule { get; set; }
    /// <summary>
    /// 分页
    /// </summary>
    public PagingInfoDto? PagingInfo { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public OrderFieldDto? OrderField { get; set; }
}

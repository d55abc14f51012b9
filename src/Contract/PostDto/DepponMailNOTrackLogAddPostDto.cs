using System.ComponentModel.DataAnnotations;
using JALNOREL.Log.Contract;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// Deppon waybill track entry. The string fields have no length caps. The int, enum and DateTime
/// fields are value types, so [Required] cannot reject them. An omitted value binds as 0, as enum
/// value 0, or as DateTime.MinValue.
/// </summary>
public class DepponMailNOTrackLogAddPostDto
{
    /// <summary>
    /// 德邦运单Id
    /// </summary>
    [Required(ErrorMessage = "德邦运单Id不能为空")]
    public int DepponMailNoId { get; set; }
    /// <summary>
    /// 所在城市
    /// </summary>
    [Required(ErrorMessage = "所在城市不能为空")]
    public string City { get; set; }
    /// <summary>
    /// 轨迹描述
    /// </summary>
    [Required(ErrorMessage = "轨迹描述不能为空")]
    public string Description { get; set; }
    /// <summary>
    /// 操作网点
    /// </summary>
    [Required(ErrorMessage = "操作网点不能为空")]
    public string Site { get; set; }
    /// <summary>
    /// 物流状态
    /// </summary>
    [Required(ErrorMessage = "物流状态不能为空")]
    public DepponMailNoStatusDto Status { get; set; }
    /// <summary>
    /// 发生时间
    /// </summary>
    [Required(ErrorMessage = "发生时间不能为空")]
    public DateTime AddTime { get; set; }
}

/*
 * Carries channel types and a reserve-date range for a count query. Required rejects a null
 * ChannelTypes list, while the DateTime bounds always pass it.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

public class GetReservePointCountPostDto
{
    /// <summary>
    /// 渠道类型
    /// </summary>
    [Required(ErrorMessage = "渠道类型不能为空")]
    public List<int> ChannelTypes { get; set; }
    /// <summary>
    /// 开始预约日期
    /// </summary>
    [Required(ErrorMessage = "开始预约日期不能为空")]
    public DateTime StartReserveDate { get; set; }
    /// <summary>
    /// 结束预约时间
    /// </summary>
    [Required(ErrorMessage = "结束预约时间不能为空")]
    public DateTime EndReserveDate { get; set; }
}

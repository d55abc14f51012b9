/*
 * Carries a day and a list of per-user, per-channel counts. Required rejects a null Data list but
 * lets an empty one through.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

public class ClueReserveLogUpdateRealPointPostDto
{
    /// <summary>
    /// 日期
    /// </summary>
    [Required(ErrorMessage = "日期不能为空")]
    public DateTime Day { get; set; }
    /// <summary>
    /// 更新数据
    /// </summary>
    [Required(ErrorMessage = "更新数据不能为空")]
    public List<ClueReserveLogUpdateRealPointDetailPostDto> Data { get; set; }
}

/// <summary>
/// One row of the Data list. Its ints are unvalidated, so absent fields bind as 0.
/// </summary>
public class ClueReserveLogUpdateRealPointDetailPostDto
{
    public int UserId { get; set; }
    public int ChannelType { get; set; }
    public int Count { get; set; }
}

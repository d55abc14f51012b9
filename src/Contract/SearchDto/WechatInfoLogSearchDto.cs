/*
 * Paged query for the logs of one WechatInfoId; the paging ints are unvalidated.
 */
namespace JALNOREL.Log.Contract.SearchDto;

public class WechatInfoLogSearchDto
{
    /// <summary>
    /// 微信客服Id
    /// </summary>
    public int WechatInfoId { get; set; }

    public int Page { get; set; }
    public int Size { get; set; }
}

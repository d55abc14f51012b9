/*
 * Client for the remote PromotionTTClueLog controller. Add posts one clue log entry, and GetList
 * fetches a page of entries for a single clue id. Both calls catch every exception and return a
 * result object with a fixed retry message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 推广线索日志 Service 客户端
    /// </summary>
    public class PromotionTTClueLogService : LogBaseRestClient
    {
        protected override string Controller => "PromotionTTClueLog";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(PromotionTTClueLogAddPostDto pars)
        {
            // This is the failure value; a successful POST returns the server's reply from inside
            // the try.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增推广线索日志失败,请稍后重试.";
                // The exception message is kept alongside the fixed text.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<PromotionTTClueLogDto> GetList(int promotionTTClueId, int page, int size)
        {
            PagedList<PromotionTTClueLogDto> res = new PagedList<PromotionTTClueLogDto>();
            try
            {
                // The size is passed through without a default here, so a size of 0 is sent as 0.
                res = HttpClient.GetForObject<PagedList<PromotionTTClueLogDto>>(Method($"{nameof(GetList)}?promotionTTClueId={{promotionTTClueId}}&page={{page}}&size={{size}}"), promotionTTClueId,page,size);
                return res;
            }
            catch (System.Exception)
            {
                // The empty list created above is returned when the GET throws, and the exception
                // detail is not kept.
                res.Msg = "获取推广线索日志列表失败,请稍后重试.";
            }
            return res;
        }
    }
}

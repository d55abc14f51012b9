/*
 * HTTP-only client for the PromotionTTClueLog controller. Add, BatchAdd and GetList each post
 * their DTO through the HttpClient inherited from LogBaseRestClient to the action built by
 * base.Method and return the deserialized reply. There is no CAP publishing path here, so every
 * write waits on an HTTP round trip.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Spring.Http.Converters.Json;
using Spring.Http.Converters;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 
    /// 表名：PromotionTTClueLog，描述：线索表操作日志 功能生成器客户端
    /// 
    /// </summary>
    public class PromotionTTClueLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "PromotionTTClueLog"; } }

        /// <summary>
        /// 新增PromotionTTClueLog
        /// </summary>
        public EntityDto Add(PromotionTTClueLogAddPostDto pars)
        {
            // Sends one entry as the POST body and reads the reply as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 批量新增PromotionTTClueLog
        /// </summary>
        public EntityDto BatchAdd(PromotionTTClueLogBatchAddPostDto pars)
        {
            // All entries go in one POST, and one EntityDto comes back for the whole batch.
            return HttpClient.PostForObject<EntityDto>(base.Method("BatchAdd"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<PromotionTTClueLogDto> GetList(PromotionTTClueLogSearchDto pars)
        {
            // Filters travel in the POST body; the reply is one PagedList page.
            return HttpClient.PostForObject<PagedList<PromotionTTClueLogDto>>(base.Method("GetList"), pars);
        }
    }
}

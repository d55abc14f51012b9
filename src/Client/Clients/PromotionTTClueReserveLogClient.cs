/*
 * HTTP-only client for the PromotionTTClueReserveLog controller. Besides Add and GetList, it
 * exposes a statistics query and a point update. Each method posts its DTO through the inherited
 * HttpClient to the action named in base.Method and deserializes the reply as the type it returns.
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
    /// 表名：PromotionTTClueReserveLog，描述：预约线索日志 功能生成器客户端
    /// 
    /// </summary>
    public class PromotionTTClueReserveLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "PromotionTTClueReserveLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(PromotionTTClueReserveLogAddPostDto pars)
        {
            // Posts the new entry and reads the reply as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<PromotionTTClueReserveLogDto> GetList(PromotionTTClueReserveLogSearchDto pars)
        {
            // Filters ride in the POST body; one PagedList page comes back.
            return HttpClient.PostForObject<PagedList<PromotionTTClueReserveLogDto>>(base.Method("GetList"), pars);
        }


        /// <summary>
        /// 统计预约表现情况
        /// </summary>
        public PagedList<ReservePointCountDto> GetReservePointCount(GetReservePointCountPostDto pars)
        {
            // Counts come back as a PagedList of ReservePointCountDto, so the caller receives one
            // page of rows rather than a single total.
            return HttpClient.PostForObject<PagedList<ReservePointCountDto>>(base.Method("GetReservePointCount"), pars);
        }


        /// <summary>
        /// 更新预约日志得分
        /// </summary>
        public EntityDto UpdateRealPoint(ClueReserveLogUpdateRealPointPostDto pars)
        {
            // The update is sent as a POST body to UpdateRealPoint, and the reply is an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("UpdateRealPoint"), pars);
        }
    }
}

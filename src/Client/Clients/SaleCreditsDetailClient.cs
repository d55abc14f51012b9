/*
 * HTTP-only client for the SaleCreditsDetail controller. Add and GetList post their DTO through
 * the HttpClient inherited from LogBaseRestClient to the action built by base.Method and return
 * the deserialized reply.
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
    /// 表名：SaleCreditsDetail，描述：SaleCreditsDetail 功能生成器客户端
    /// 
    /// </summary>
    public class SaleCreditsDetailClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "SaleCreditsDetail"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(SaleCreditsDetailAddPostDto pars)
        {
            // Sends the entry as the POST body; the reply is an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<SaleCreditsDetailDto> GetList(SaleCreditsDetailSearchDto pars)
        {
            // Search filters go in the POST body, and one PagedList page is returned.
            return HttpClient.PostForObject<PagedList<SaleCreditsDetailDto>>(base.Method("GetList"), pars);
        }
    }
}

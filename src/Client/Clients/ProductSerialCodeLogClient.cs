/*
 * HTTP-only client for the ProductSerialCodeLog controller. Add and GetList each post their DTO
 * through the HttpClient inherited from LogBaseRestClient to the action built by base.Method and
 * deserialize the reply; there is no CAP publishing path here.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Http.Converters.Json;
using Spring.Http.Converters;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 
    /// 表名：ProductSerialCodeLog，描述：ProductSerialCodeLog 功能生成器客户端
    /// 
    /// </summary>
    public class ProductSerialCodeLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ProductSerialCodeLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(ProductSerialCodeLogAddPostDto pars)
        {
            // The reply is read back as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<ProductSerialCodeLogDto> GetList(ProductSerialCodeLogSearchDto pars)
        {
            // Filters travel in the POST body; the reply is one PagedList page.
            return HttpClient.PostForObject<PagedList<ProductSerialCodeLogDto>>(base.Method("GetList"), pars);
        }
    }
}

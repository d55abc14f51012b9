/*
 * HTTP-only client for the ProductSerialCodeQueryLog controller. Add and GetList post their DTO
 * through the inherited HttpClient to the action that base.Method builds from the given name, and
 * return the deserialized reply; nothing is published through CAP.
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
    /// 表名：ProductSerialCodeQueryLog，描述：序列码查询日志 功能生成器客户端
    /// 
    /// </summary>
    public class ProductSerialCodeQueryLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ProductSerialCodeQueryLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(ProductSerialCodeQueryLogAddPostDto pars)
        {
            // Posts the new entry and reads the reply back as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<ProductSerialCodeQueryLogDto> GetList(ProductSerialCodeQueryLogSearchDto pars)
        {
            // Search criteria go in the POST body, and one PagedList page comes back.
            return HttpClient.PostForObject<PagedList<ProductSerialCodeQueryLogDto>>(base.Method("GetList"), pars);
        }
    }
}

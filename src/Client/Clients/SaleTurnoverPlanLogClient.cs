/*
 * HTTP-only client for the SaleTurnoverPlanLog controller. Add and GetList post their DTO through
 * the inherited HttpClient to the action that base.Method builds from the given name, and
 * deserialize the reply.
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
    /// 表名：SaleTurnoverPlanLog，描述：销售年度任务目标指标，分人，分月，针对层级逻辑 功能生成器客户端
    /// 
    /// </summary>
    public class SaleTurnoverPlanLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "SaleTurnoverPlanLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(SaleTurnoverPlanLogAddPostDto pars)
        {
            // Posts the new entry and reads the reply back as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<SaleTurnoverPlanLogDto> GetList(SaleTurnoverPlanLogSearchDto pars)
        {
            // Filters are carried in the POST body; the reply is one PagedList page.
            return HttpClient.PostForObject<PagedList<SaleTurnoverPlanLogDto>>(base.Method("GetList"), pars);
        }
    }
}

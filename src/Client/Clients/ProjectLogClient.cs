/*
 * HTTP-only client for the ProjectLog controller. Add and GetList post their DTO through the
 * HttpClient inherited from LogBaseRestClient to the action built by base.Method and deserialize
 * the reply.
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
    /// 表名：ProjectLog，描述：项目操作日志 功能生成器客户端
    /// 
    /// </summary>
    public class ProjectLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ProjectLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(ProjectLogAddPostDto pars)
        {
            // Posts the new entry and reads the reply as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<ProjectLogDto> GetList(ProjectLogSearchDto pars)
        {
            // Filters ride in the POST body; one PagedList page comes back.
            return HttpClient.PostForObject<PagedList<ProjectLogDto>>(base.Method("GetList"), pars);
        }
    }
}

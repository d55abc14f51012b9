/*
 * Client for the ScheduledTask controller. Add, Run, Cancel, Reset and GetList post a DTO through
 * the HttpClient inherited from LogBaseRestClient and deserialize the reply. Get reads one task by
 * guid with an HTTP GET. Cancel and Reset take the same DTO type and differ only in the server
 * action they call.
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
    /// 表名：ScheduledTask，描述：任务 功能生成器客户端
    /// 
    /// </summary>
    public class ScheduledTaskClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ScheduledTask"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(ScheduledTaskAddPostDto pars)
        {
            // Posts the task definition and reads the reply as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 根据任务KindName 生成Task任务
        /// </summary>
        public EntityDto Run(ScheduledTaskRunPostDto pars)
        {
            // Posts to the Run action; the reply is an EntityDto, not the created task.
            return HttpClient.PostForObject<EntityDto>(base.Method("Run"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public ResultTDto<ScheduledTaskDto> Get(string guid)
        {
            // Targets GetV2 rather than Get; Spring fills {guid} from the string argument, so guid
            // "abc" turns the action part into GetV2?guid=abc.
            return HttpClient.GetForObject<ResultTDto<ScheduledTaskDto>>(Method("GetV2?guid={guid}"), guid);
        }

        /// <summary>
        /// 取消任务
        /// </summary>
        public EntityDto Cancel(ScheduledTaskOPPostDto pars)
        {
            // Same DTO type as Reset; only the action string Cancel tells the server which
            // operation to perform.
            return HttpClient.PostForObject<EntityDto>(base.Method("Cancel"), pars);
        }

        /// <summary>
        /// 重置任务
        /// </summary>
        public EntityDto Reset(ScheduledTaskOPPostDto pars)
        {
            // Posts the shared operation DTO to the Reset action.
            return HttpClient.PostForObject<EntityDto>(base.Method("Reset"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<ScheduledTaskDto> GetList(ScheduledTaskSearchDto pars)
        {
            // Filters go in the POST body; one PagedList page comes back.
            return HttpClient.PostForObject<PagedList<ScheduledTaskDto>>(base.Method("GetList"), pars);
        }
    }
}

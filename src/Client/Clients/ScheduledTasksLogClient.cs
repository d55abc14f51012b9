/*
 * Read-only client for the ScheduledTasksLog controller. GetList posts a search DTO through the
 * HttpClient inherited from LogBaseRestClient and returns the reply deserialized as a PagedList
 * page.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Spring.Http.Converters.Json;
using Spring.Http.Converters;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 
    /// 表名：ScheduledTasksLog，描述：ScheduledTasksLog 功能生成器客户端
    /// 
    /// </summary>
    public class ScheduledTasksLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ScheduledTasksLog"; } }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<ScheduledTasksLogDto> GetList(ScheduledTasksLogSearchDto pars)
        {
            // Search filters travel in the POST body rather than the query string.
            return HttpClient.PostForObject<PagedList<ScheduledTasksLogDto>>(base.Method("GetList"), pars);
        }
    }
}

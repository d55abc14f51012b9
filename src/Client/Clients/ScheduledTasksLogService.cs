/*
 * Client for the remote ScheduledTasksLog controller. Its one read-only call, GetList, fetches a
 * page of log entries for the task identified by guid. A failure returns an empty list carrying a
 * retry message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 定时任务日志 Service 客户端
    /// </summary>
    public class ScheduledTasksLogService : LogBaseRestClient
    {
        protected override string Controller => "ScheduledTasksLog";

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<ScheduledTasksLogDto> GetList(string guid, int page, int size)
        {
            PagedList<ScheduledTasksLogDto> res = new PagedList<ScheduledTasksLogDto>();
            try
            {
                // Size is not defaulted here, so 0 is sent as 0. The guid, page and size fill the
                // three placeholders in order.
                res = HttpClient.GetForObject<PagedList<ScheduledTasksLogDto>>(Method($"{nameof(GetList)}?guid={{guid}}&page={{page}}&size={{size}}"), guid, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // The empty list from above is returned with this message, and the exception
                // itself is discarded.
                res.Msg = "获取定时任务日志列表失败,请稍后重试.";
            }
            return res;
        }
    }
}

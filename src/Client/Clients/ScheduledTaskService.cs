/*
 * Client for the remote ScheduledTask controller. It covers the lifecycle of a task: Add creates
 * one, Run executes one, Cancel and Reset act on one, Get fetches one by guid, and GetList pages
 * through tasks by keyword, date, type and status. Every method wraps a single HTTP call in a
 * catch-all. On failure it returns a locally built object with a retry message, and on success it
 * returns the server's reply directly. Cancel and Reset take the same post type, so the action
 * name alone decides which operation the server performs.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 定时任务 Service 客户端
    /// </summary>
    public class ScheduledTaskService : LogBaseRestClient
    {
        protected override string Controller => "ScheduledTask";

        /// <summary>
        /// 新增定时任务
        /// </summary>
        public EntityDto Add(ScheduledTaskAddPostDto pars)
        {
            // This is returned only when the POST throws.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增定时任务失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 执行定时任务
        /// </summary>
        public EntityDto Run(ScheduledTaskRunPostDto pars)
        {
            EntityDto res = new EntityDto();
            try
            {
                // The server's reply to the run request is returned unchanged; no check is made
                // here on whether the task was actually run.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Run)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "执行定时任务失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 获取定时任务
        /// </summary>
        public ScheduledTaskDto Get(string guid)
        {
            // The failure value is a ScheduledTaskDto_Old instance. This compiles only because
            // that type is assignable to the ScheduledTaskDto return type.
            var res = new ScheduledTaskDto_Old();
            try
            {
                // The guid is the only lookup key, and it is passed as given into the guid
                // placeholder.
                return HttpClient.GetForObject<ScheduledTaskDto>(Method($"{nameof(Get)}?guid={{guid}}"), guid);
            }
            catch (System.Exception)
            {
                res.Msg = "获取定时任务失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 取消定时任务
        /// </summary>
        public EntityDto Cancel(ScheduledTaskOPPostDto pars)
        {
            EntityDto res = new EntityDto();
            try
            {
                // Cancel and Reset send the same kind of payload and differ only in the action
                // name given to Method.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Cancel)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "取消定时任务失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 重置定时任务
        /// </summary>
        public EntityDto Reset(ScheduledTaskOPPostDto pars)
        {
            EntityDto res = new EntityDto();
            try
            {
                // As with Cancel, the server's reply is returned as is on success.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Reset)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "重置定时任务失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<ScheduledTaskDto> GetList(string keyword, string date, ScheduledTaskTypeDto? taskType, ScheduledTaskStatusDto? status, int page, int size)
        {
            PagedList<ScheduledTaskDto> res = new PagedList<ScheduledTaskDto>();
            // A size of 0 is replaced by 20, and other values pass through.
            if (size == 0) { size = 20; }
            try
            {
                res = HttpClient.GetForObject<PagedList<ScheduledTaskDto>>(Method($"{nameof(GetList)}?keyword={{keyword}}&date={{date}}&taskType={{taskType}}&status={{status}}&page={{page}}&size={{size}}"), keyword, date, taskType, status, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // If the GET throws, the empty list created above is returned with this message.
                res.Msg = "获取定时任务列表失败,请稍后重试.";
            }
            return res;
        }
    }
}

/*
 * Client for the remote SparkEventSchedule controller. It adds schedules in bulk, lists them with
 * thirteen query parameters, and fetches one by id. It also posts the state transitions Start,
 * TimeOut, Complete and End. Each transition is one POST of its own post type, and the server's
 * reply is passed back unchanged. Every method catches all exceptions and returns a fresh result
 * with a fixed retry message. Methods that post a body also put the exception text in MsgDetails,
 * while the GET methods drop it.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 星火事件日程 Service 客户端
    /// </summary>
    public class SparkEventScheduleService : LogBaseRestClient
    {
        protected override string Controller => "SparkEventSchedule";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(List<SparkEventScheduleAddPostDto> pars)
        {
            // This is returned only if the POST throws.
            EntityDto res = new EntityDto();
            try
            {
                // The whole list goes in one request, so there is a single result for all items
                // and no per-item outcome.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增星火事件日程失败,请稍后重试.";
                // The exception text applies to the batch as a whole.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<SparkEventScheduleDto> GetList(int? sparkPlanId, string sparkPlanName, int? type, int? sparkEventId, int? oPUserId, int? triggerObjectId, string keyword, string date,string planCompleteDate, SparkEventScheduleStatusDto? status, GeneralBooleanDto? timeOutRemind, int page, int size)
        {
            PagedList<SparkEventScheduleDto> res = new PagedList<SparkEventScheduleDto>();
            try
            {
                // Thirteen values fill the thirteen placeholders in the same order. The nullable
                // ids and enums and the strings, including the two date strings, are passed as
                // given, and size 0 is not defaulted here.
                res = HttpClient.GetForObject<PagedList<SparkEventScheduleDto>>(Method($"{nameof(GetList)}?sparkPlanId={{sparkPlanId}}&sparkPlanName={{sparkPlanName}}&type={{type}}&sparkEventId={{sparkEventId}}&oPUserId={{oPUserId}}&triggerObjectId={{triggerObjectId}}&keyword={{keyword}}&date={{date}}&planCompleteDate={{planCompleteDate}}&status={{status}}&timeOutRemind={{timeOutRemind}}&page={{page}}&size={{size}}"), sparkPlanId,sparkPlanName,type,sparkEventId,oPUserId,triggerObjectId,keyword,date, planCompleteDate, status, timeOutRemind,page,size);
                return res;
            }
            catch (System.Exception)
            {
                // If the GET throws, the empty list from above is returned with only this message.
                res.Msg = "获取星火事件日程列表失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 获取星火事件日程
        /// </summary>
        public SparkEventScheduleDto Get(int id)
        {
            // The failure value is a SparkEventScheduleDto_Old, returned as the
            // SparkEventScheduleDto type that the method declares.
            var res = new SparkEventScheduleDto_Old();
            try
            {
                return HttpClient.GetForObject<SparkEventScheduleDto>(Method($"{nameof(Get)}?id={{id}}"), id);
            }
            catch (System.Exception)
            {
                res.Msg = "获取星火事件日程失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 星火事件日程开始
        /// </summary>
        public EntityDto Start(SparkEventScheduleStartPostDto pars)
        {
            EntityDto res = new EntityDto();
            try
            {
                // The server's reply to the start request is returned unchanged; this client does
                // not check the schedule's current state first.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Start)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "星火事件日程开始失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 星火事件日程超时
        /// </summary>
        public EntityDto TimeOut(SparkEventScheduleTimeOutPostDto pars)
        {
            EntityDto res = new EntityDto();
            try
            {
                // The timeout transition is posted on its own, and any exception is reported
                // through the EntityDto created above.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(TimeOut)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "星火事件日程超时失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 星火事件日程完成
        /// </summary>
        public EntityDto Complete(SparkEventScheduleCompletePostDto pars)
        {
            EntityDto res = new EntityDto();
            try
            {
                // This posts the completion payload; on success the server's EntityDto comes back
                // as is.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Complete)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "星火事件日程完成失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 星火事件日程终止
        /// </summary>
        public EntityDto End(SparkEventScheduleEndPostDto pars)
        {
            EntityDto res = new EntityDto();
            try
            {
                // This posts the termination payload. On failure the caller gets this method's own
                // message together with the exception text.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(End)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "星火事件日程终止失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }
    }
}

/*
 * Client for the remote SMSLog controller. Add posts one SMS log entry, GetList fetches a page of
 * entries filtered by phone, keyword, account, template, send result and date, and UpdateStatus
 * posts a batch of status changes. Every call catches all exceptions and returns a result object
 * whose Msg says to retry.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 短信日志 Service 客户端
    /// </summary>
    public class SMSLogService : LogBaseRestClient
    {
        protected override string Controller => "SMSLog";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(SMSLogAddPostDto pars)
        {
            // This is returned only if the POST throws; otherwise the server's reply is returned
            // as is.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增短信日志失败,请稍后重试.";
                // The exception message is kept for diagnosis.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<SMSLogDto> GetList(string mobilePhone, string keyword, int? smsAccountId, int? smsTemplateId, SMSSendResultDto? sendResult, string date, int page, int size)
        {
            PagedList<SMSLogDto> res = new PagedList<SMSLogDto>();
            try
            {
                // Eight values fill the eight placeholders in order. The nullable ids and
                // sendResult are passed as given, and size 0 is not defaulted here.
                res = HttpClient.GetForObject<PagedList<SMSLogDto>>(Method($"{nameof(GetList)}?mobilePhone={{mobilePhone}}&keyword={{keyword}}&smsAccountId={{smsAccountId}}&smsTemplateId={{smsTemplateId}}&sendResult={{sendResult}}&date={{date}}&page={{page}}&size={{size}}"), mobilePhone, keyword, smsAccountId, smsTemplateId, sendResult, date, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // If the GET throws, the empty list from above is returned with this message and
                // no exception detail.
                res.Msg = "获取短信日志列表失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 更新发送状态
        /// </summary>
        public EntityDto UpdateStatus(IEnumerable<SMSLogUpdateStatusPostDto> pars)
        {
            EntityDto res = new EntityDto();
            try
            {
                // The whole collection goes out in one POST, so a single failure reports the
                // entire batch as failed; there are no per-item results.
                return HttpClient.PostForObject<EntityDto>(Method(nameof(UpdateStatus)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "更新短信日志状态失败,请稍后重试.";
                // The exception message is recorded for the batch as a whole.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }
    }
}

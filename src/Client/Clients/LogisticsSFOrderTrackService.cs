/*
 * Client for SF logistics order track logs. Add posts one entry, and GetList reads a page of
 * entries for an id. Both calls catch every exception and return a DTO with a fixed message, and
 * Add also keeps the exception text.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class LogisticsSFOrderTrackService : LogBaseRestClient
    {
        protected override string Controller => "LogisticsSFOrderTrack";
        /// <summary>
        /// 新增顺风物流日志
        /// </summary>
        public EntityDto Add(LogisticsSFOrderTrackAddPostDto pars)
        {
            var result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                // This is the same message text as the waybill client's Add, so Msg alone does not
                // show which client failed; MsgDetails holds the cause.
                result.Msg = "新增顺风轨迹失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取顺风物流日志
        /// </summary>
        public PagedList<LogisticsSFOrderTrackDto> GetList(int id, int page, int size)
        {
            var result = new PagedList<LogisticsSFOrderTrackDto>();
            try
            {
                // The placeholders take id, page and size by position. The success path returns
                // here and never reaches the fallback.
                result = this.HttpClient.GetForObject<PagedList<LogisticsSFOrderTrackDto>>(this.Method("GetList?id={id}&page={page}&size={size}"), id, page, size);
                return result;
            }
            catch (Exception)
            {
                result.Msg = "获取顺风轨迹列表失败,请稍后重试.";
            }
            return result;
        }
    }
}

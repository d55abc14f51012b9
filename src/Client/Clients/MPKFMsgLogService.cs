/*
 * Client for official account customer service chat logs. Add posts a chat record, and GetList
 * reads a filtered page of records. Both catch every exception and return a DTO with a fixed
 * message, and Add also keeps the exception text in MsgDetails.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;

namespace JALNOREL.Log.Client.Clients
{
    public class MPKFMsgLogService : LogBaseRestClient
    {
        protected override string Controller => "MPKFMsgLog";
        /// <summary>
        /// 新增公众号客服聊天记录
        /// </summary>
        public EntityDto Add(MPKFMsgLogAddPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增公众号客服聊天记录失败,请稍后重试.";
                result.MsgDetails = new System.Collections.Generic.List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 公众号客服聊天记录列表
        /// </summary>
        public PagedList<MPKFMsgLogDto> GetList(string keyword, MPKFMsgTypeDto? type, string date, int? mPAccountId, int? wechatInfoId, int? mPUserInfoId, int page, int size)
        {
            PagedList<MPKFMsgLogDto> result = new PagedList<MPKFMsgLogDto>();
            try
            {
                // Eight values fill the eight placeholders strictly by position, so a new filter
                // must go into the template and the argument list at the same index. The nullable
                // filters are passed as is.
                result = this.HttpClient.GetForObject<PagedList<MPKFMsgLogDto>>(this.Method("GetList?keyword={keyword}&type={type}&date={date}&mPAccountId={mPAccountId}&wechatInfoId={wechatInfoId}&mPUserInfoId={mPUserInfoId}&page={page}&size={size}"), keyword, type, date, mPAccountId, wechatInfoId, mPUserInfoId, page, size);
                return result;
            }
            catch (Exception)
            {
                // Only the fixed message is set, and the exception is not recorded.
                result.Msg = "获取公众号客服聊天记录列表失败,请稍后重试.";
            }
            return result;
        }
    }
}

/*
 * Client for the remote SiteMessage controller, which handles in-site messages. Add posts a
 * message, and GetList pages through messages by keyword, user, type, read status and date. Get
 * fetches one message for a user, BatchSetRead marks a user's messages as read, GetUnReadCount
 * returns an unread count, and GetNew fetches the latest message for the posted criteria. Each
 * method makes one HTTP call and catches every exception. Only Add records the exception text,
 * while the other methods set just Msg.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 站内信 Service 客户端
    /// </summary>
    public class SiteMessageService : LogBaseRestClient
    {
        protected override string Controller => "SiteMessage";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(SiteMessageAddPostDto pars)
        {
            // This is returned only when the POST throws.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增站内信失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<SiteMessageDto> GetList(string keyword, int? userId, SiteMessageTypeDto? type, SiteMessageReadStatusDto? readStatus, string date, int page, int size)
        {
            PagedList<SiteMessageDto> res = new PagedList<SiteMessageDto>();
            try
            {
                // The nullable filters are passed as given, and size 0 is not replaced with a
                // default here.
                res = HttpClient.GetForObject<PagedList<SiteMessageDto>>(Method($"{nameof(GetList)}?keyword={{keyword}}&userId={{userId}}&type={{type}}&readStatus={{readStatus}}&date={{date}}&page={{page}}&size={{size}}"), keyword, userId, type, readStatus, date, page, size);
                return res;
            }
            catch (System.Exception)
            {
                res.Msg = "获取站内信列表失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 获取站内信
        /// </summary>
        public SiteMessageDto Get(int id, int userId)
        {
            // The failure value is a SiteMessageDto_Old, which must be assignable to
            // SiteMessageDto because it is returned as that type.
            var res = new SiteMessageDto_Old();
            try
            {
                // Both id and userId go into the query, so the lookup is tied to the given user as
                // well as to the message id.
                return HttpClient.GetForObject<SiteMessageDto>(Method($"{nameof(Get)}?id={{id}}&userId={{userId}}"), id, userId);
            }
            catch (System.Exception)
            {
                res.Msg = "获取站内信失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 设置站内信批量已读
        /// </summary>
        public EntityDto BatchSetRead(int userId)
        {
            EntityDto res = new EntityDto();
            try
            {
                // The read-state change is sent as a GET whose only parameter is userId, and the
                // server's EntityDto is returned as is.
                return HttpClient.GetForObject<EntityDto>(Method($"{nameof(BatchSetRead)}?userId={{userId}}"), userId);
            }
            catch (System.Exception)
            {
                res.Msg = "站内信批量设置已读失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 获取未读消息数量
        /// </summary>
        public EntityDto GetUnReadCount(int userId)
        {
            EntityDto res = new EntityDto();
            try
            {
                // The count is whatever the server puts in the returned EntityDto; this method
                // does not parse it or check it.
                return HttpClient.GetForObject<EntityDto>(Method($"{nameof(GetUnReadCount)}?userId={{userId}}"), userId);
            }
            catch (System.Exception)
            {
                res.Msg = "获取未读消息数量失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 获取最新站内信
        /// </summary>
        public SiteMessageDto GetNew(SiteMessageGetNewPostDto pars)
        {
            var res = new SiteMessageDto_Old();
            try
            {
                // This is a POST rather than a GET, because the criteria travel in the request
                // body. On failure the SiteMessageDto_Old created above is returned.
                return HttpClient.PostForObject<SiteMessageDto>(Method(nameof(GetNew)), pars);
            }
            catch (System.Exception)
            {
                res.Msg = "获取最新站内信失败,请稍后重试.";
            }
            return res;
        }
    }
}

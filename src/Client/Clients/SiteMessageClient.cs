/*
 * Client for the SiteMessage controller. Add, GetList and GetNew post a DTO through the inherited
 * HttpClient, while Get, BatchSetRead and GetUnReadCount send an HTTP GET whose query placeholders
 * Spring fills from the method arguments. Each reply is deserialized as the type the method
 * returns, and several calls target versioned actions such as GetV2 and GetNewV2.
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
    /// 表名：SiteMessage，描述：系统消息 功能生成器客户端
    /// 
    /// </summary>
    public class SiteMessageClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "SiteMessage"; } }

        /// <summary>
        /// 新增消息
        /// </summary>
        public EntityDto Add(SiteMessageAddPostDto pars)
        {
            // Posts the new message and reads the reply as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<SiteMessageDto> GetList(SiteMessageSearchDto pars)
        {
            // Filters go in the POST body; one PagedList page is returned.
            return HttpClient.PostForObject<PagedList<SiteMessageDto>>(base.Method("GetList"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public ResultTDto<SiteMessageDto> Get(int id, int userId)
        {
            // Placeholders are filled in argument order, id then userId, so id 5 and userId 12
            // produce GetV2?id=5&userId=12.
            return HttpClient.GetForObject<ResultTDto<SiteMessageDto>>(Method("GetV2?id={id}&userId={userId}"), id, userId);
        }

        /// <summary>
        /// 按用户批量变更消息为已读
        /// </summary>
        public EntityDto BatchSetRead(int userId)
        {
            // This state change is sent as a GET, so userId travels in the query string and no
            // body is sent.
            return HttpClient.GetForObject<EntityDto>(Method("BatchSetRead?userId={userId}"), userId);
        }

        /// <summary>
        /// 查询用户的未读消息数量
        /// </summary>
        public EntityDto GetUnReadCount(int userId)
        {
            // The unread count arrives wrapped in an EntityDto, not as a bare number.
            return HttpClient.GetForObject<EntityDto>(Method("GetUnReadCount?userId={userId}"), userId);
        }

        /// <summary>
        /// 获取当前用户最新的一条消息
        /// </summary>
        public ResultTDto<SiteMessageDto> GetNew(SiteMessageGetNewPostDto pars)
        {
            // Posts to GetNewV2 rather than GetNew; the reply is one message wrapped in
            // ResultTDto.
            return HttpClient.PostForObject<ResultTDto<SiteMessageDto>>(base.Method("GetNewV2"), pars);
        }
    }
}

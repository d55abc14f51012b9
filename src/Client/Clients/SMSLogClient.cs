/*
 * HTTP-only client for the SMSLog controller. Add, GetList and UpdateStatus each post their
 * argument through the HttpClient inherited from LogBaseRestClient to the action built by
 * base.Method and deserialize the reply. No CAP publishing happens here.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;
using Spring.Http.Converters.Json;
using Spring.Http.Converters;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 
    /// 表名：SMSLog，描述：短信内容 功能生成器客户端
    /// 
    /// </summary>
    public class SMSLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "SMSLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(SMSLogAddPostDto pars)
        {
            // Posts one entry and reads the reply as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<SMSLogDto> GetList(SMSLogSearchDto pars)
        {
            // Filters travel in the POST body; one PagedList page comes back.
            return HttpClient.PostForObject<PagedList<SMSLogDto>>(base.Method("GetList"), pars);
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        public EntityDto UpdateStatus(IEnumerable<SMSLogUpdateStatusPostDto> pars)
        {
            // The whole collection is serialized as a single POST body, so many status changes
            // cost one request; an empty collection still sends a request.
            return HttpClient.PostForObject<EntityDto>(base.Method("UpdateStatus"), pars);
        }
    }
}

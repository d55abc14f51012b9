/*
 * Typed client for the WechatInfoLog controller with Add and GetList. Both POST their DTO; Add
 * returns an EntityDto and GetList returns a PagedList.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class WechatInfoLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "WechatInfoLog";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(WechatInfoLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<WechatInfoLogDto> GetList(WechatInfoLogSearchDto pars)
        {
            // Search criteria go in the POST body, and the route is Method applied to "GetList"
            // under the WechatInfoLog controller.
            return HttpClient.PostForObject<PagedList<WechatInfoLogDto>>(Method(nameof(GetList)), pars);
        }
    }
}

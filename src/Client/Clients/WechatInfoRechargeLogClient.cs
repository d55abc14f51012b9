/*
 * Client for the WechatInfoRechargeLog controller. Add posts a new log DTO and GetList posts
 * search criteria, each to a route built from the controller name and its own method name.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class WechatInfoRechargeLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "WechatInfoRechargeLog";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(WechatInfoRechargeLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<WechatInfoRechargeLogDto> GetList(WechatInfoRechargeLogSearchDto pars)
        {
            // Returns the server's PagedList of WechatInfoRechargeLogDto, deserialized from the
            // POST response.
            return HttpClient.PostForObject<PagedList<WechatInfoRechargeLogDto>>(Method(nameof(GetList)), pars);
        }
    }
}

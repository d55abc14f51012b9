/*
 * Wraps the StaffLog controller with just two calls, Add and GetList. Both POST their DTO as the
 * body to a route built from the controller and method names.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "StaffLog";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(StaffLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<StaffLogDto> GetList(StaffLogSearchDto pars)
        {
            // The search criteria travel in a POST body rather than the query string, and the
            // response is a PagedList of StaffLogDto.
            return HttpClient.PostForObject<PagedList<StaffLogDto>>(Method(nameof(GetList)), pars);
        }
    }
}

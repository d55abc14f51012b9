/*
 * Exposes the UserCreditDetail controller through two POST calls, Add and GetList. Each posts its
 * DTO to a route built from the controller and method names.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class UserCreditDetailClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "UserCreditDetail";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(UserCreditDetailAddPostDto pars)
        {
           return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<UserCreditDetailDto> GetList(UserCreditDetailSearchDto pars)
        {
            // The search DTO is posted as the body, and the reply is deserialized as a PagedList
            // of UserCreditDetailDto.
            return HttpClient.PostForObject<PagedList<UserCreditDetailDto>>(Method(nameof(GetList)), pars);
        }
    }
}

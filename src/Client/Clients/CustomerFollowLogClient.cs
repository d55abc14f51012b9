/*
 * Posts to the CustomerFollowLog endpoints. Add sends one follow-up log and returns the service's
 * EntityDto, and GetList posts search criteria in the body and returns a page. HTTP errors reach
 * the caller.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 客户跟进日志客户端
    /// </summary>
    public class CustomerFollowLogClient : LogBaseRestClient
    {
        protected override string Controller => "CustomerFollowLog";

        public EntityDto Add(CustomerFollowLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<CustomerFollowLogDto> GetList(CustomerFollowLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<CustomerFollowLogDto>>(Method("GetList"), pars);
        }
    }
}

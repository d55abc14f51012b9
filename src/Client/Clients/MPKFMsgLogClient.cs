/*
 * Calls the MPKFMsgLog endpoints. Add posts one message-log entry and returns an EntityDto;
 * GetList posts a search DTO and returns one page. The class holds no state beyond its Controller
 * name.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class MPKFMsgLogClient : LogBaseRestClient
    {
        protected override string Controller => "MPKFMsgLog";

        public EntityDto Add(MPKFMsgLogAddPostDto pars)
        {
            return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
        }

        public PagedList<MPKFMsgLogDto> GetList(MPKFMsgLogSearchDto pars)
        {
            return this.HttpClient.PostForObject<PagedList<MPKFMsgLogDto>>(this.Method("GetList"), pars);
        }
    }
}

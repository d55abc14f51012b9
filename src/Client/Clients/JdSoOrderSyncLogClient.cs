/*
 * The HTTP half of JdSoOrderSyncLogClient. Add posts a sync log entry, GetObjectById fetches one
 * entry with a GET, and GetList posts a search. Unlike the static Add, this Add sends the DTO
 * without validating it first.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public partial class JdSoOrderSyncLogClient : LogBaseRestClient
    {
        protected override string Controller => "JdSoOrderSyncLog";

        public EntityDto Add(JdSoOrderSyncLogPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public ResultTDto<JdSoOrderSyncLogDto> GetObjectById(int id)
        {
            // The id argument fills the {id} placeholder in the query string.
            return HttpClient.GetForObject<ResultTDto<JdSoOrderSyncLogDto>>(Method("GetObjectById?id={id}"), id);
        }

        public PagedList<JdSoOrderSyncLogDto> GetList(JdSoOrderSyncLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<JdSoOrderSyncLogDto>>(Method("GetList"), pars);
        }
    }
}

/*
 * The HTTP half of PortalErrorLogClient. Add posts one error entry and returns an EntityDto;
 * GetList posts a search and returns one page. This Add sends the DTO without validating it,
 * unlike the static overload that publishes to a queue.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public partial class PortalErrorLogClient : LogBaseRestClient
    {
        protected override string Controller => "PortalErrorLog";

        public EntityDto Add(PortalErrorLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<PortalErrorLogDto> GetList(PortalErrorLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<PortalErrorLogDto>>(Method("GetList"), pars);
        }
    }
}

/*
 * The HTTP half of JDOrderTrackClient. Add posts one track record and returns an EntityDto;
 * GetList posts a search DTO and returns one page. The static Add overload, told apart by its
 * ICapPublisher parameter, publishes to a queue instead.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public partial class JDOrderTrackClient : LogBaseRestClient
    {
        protected override string Controller => "JDOrderTrack";

        public EntityDto Add(JDOrderTrackAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<JDOrderTrackDto> GetList(JDOrderTrackSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<JDOrderTrackDto>>(Method("GetList"), pars);
        }
    }
}

/*
 * The HTTP half of OrderReturnTrackClient. Add posts one return-track record and returns an
 * EntityDto; GetList posts a search DTO and returns one page. The static Add overload that takes
 * an ICapPublisher publishes to a queue instead.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public partial class OrderReturnTrackClient : LogBaseRestClient
    {
        protected override string Controller => "OrderReturnTrack";

        public EntityDto Add(OrderReturnTrackAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<OrderReturnTrackDto> GetList(OrderReturnTrackSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<OrderReturnTrackDto>>(Method("GetList"), pars);
        }
    }
}

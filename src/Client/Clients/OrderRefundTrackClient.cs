/*
 * The HTTP half of OrderRefundTrackClient. Add posts one refund-track record and returns an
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
    public partial class OrderRefundTrackClient : LogBaseRestClient
    {
        protected override string Controller => "OrderRefundTrack";

        public EntityDto Add(OrderRefundTrackAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<OrderRefundTrackDto> GetList(OrderRefundTrackSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<OrderRefundTrackDto>>(Method("GetList"), pars);
        }
    }
}

/*
 * The HTTP half of OrderTrackClient. Add posts one record. GetList and GetListByLevel both post
 * the same OrderTrackSearchDto and return one page.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public partial class OrderTrackClient : LogBaseRestClient
    {
        protected override string Controller => "OrderTrack";

        public EntityDto Add(OrderTrackAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<OrderTrackDto> GetList(OrderTrackSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<OrderTrackDto>>(Method("GetList"), pars);
        }
        /// <summary>
        /// 分页查找
        /// </summary>
        /// <param name="searchDto"></param>
        /// <returns></returns>
        public PagedList<OrderTrackDto> GetListByLevel(OrderTrackSearchDto searchDto)
        {
            // Uses the same request and reply types as GetList; only the server action differs.
            // Any difference in the results comes from the GetListByLevel endpoint.
            return HttpClient.PostForObject<PagedList<OrderTrackDto>>(Method("GetListByLevel"), searchDto);
        }
    }
}

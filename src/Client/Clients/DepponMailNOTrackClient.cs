/*
 * Calls the DepponMailNOTrack endpoints. Add posts one tracking-record DTO and returns an
 * EntityDto, and GetList posts search criteria and returns a page of tracking records. Exceptions
 * pass to the caller.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 德邦单号追踪记录客户端
    /// </summary>
    public class DepponMailNOTrackClient : LogBaseRestClient
    {
        protected override string Controller => "DepponMailNOTrack";
        public EntityDto Add(DepponMailNOTrackLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<DepponMailNOTrackDto> GetList(DepponMailNOTrackSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<DepponMailNOTrackDto>>(Method("GetList"), pars);
        }
    }
}

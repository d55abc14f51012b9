/*
 * The HTTP half of LogisticsSFOrderTrackClient. Add posts one record and returns an EntityDto;
 * GetList posts a search DTO and returns one page. The static Add overload that takes an
 * ICapPublisher publishes to a queue instead.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using DotNetCore.CAP;

namespace JALNOREL.Log.Client.Clients
{
    public partial class LogisticsSFOrderTrackClient : LogBaseRestClient
    {
        protected override string Controller => "LogisticsSFOrderTrack";

        public EntityDto Add(LogisticsSFOrderTrackAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<LogisticsSFOrderTrackDto> GetList(LogisticsSFOrderTrackSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<LogisticsSFOrderTrackDto>>(Method("GetList"), pars);
        }
    }
}

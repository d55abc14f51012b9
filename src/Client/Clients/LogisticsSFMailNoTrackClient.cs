/*
 * Calls the LogisticsSFMailNoTrack endpoints. Add posts one record, Addbatch posts a list in a
 * single request, and GetList posts a search and returns one page.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class LogisticsSFMailNoTrackClient : LogBaseRestClient
    {
        protected override string Controller => "LogisticsSFMailNoTrack";

        public EntityDto Add(LogisticsSFMailNoTrackAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }
    /// <summary>
    /// The whole list is posted as one body, and the reply is a single EntityDto for the whole
    /// batch. An empty list is still sent. The MVC attributes are only metadata and do not change
    /// what this method sends.
    /// </summary>
    [HttpPost]
        public EntityDto Addbatch([FromBody] List<LogisticsSFMailNoTrackAddPostDto> parsS)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Addbatch"), parsS);
        }

        public PagedList<LogisticsSFMailNoTrackDto> GetList(LogisticsSFMailNoTrackSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<LogisticsSFMailNoTrackDto>>(Method("GetList"), pars);
        }
    }
}

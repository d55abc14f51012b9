/*
 * Wraps the SparkEventSchedule controller of the log service as typed calls. Each method builds
 * its route with Method from the controller name and its own name, then posts or gets through the
 * inherited HttpClient and returns the deserialized result.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class SparkEventScheduleClient : LogBaseRestClient
    {
        protected override string Controller => "SparkEventSchedule";
        /// <summary>
        /// Sends the whole list in one POST body, so a batch of schedules is added with a single
        /// call.
        /// </summary>
        public EntityDto Add(List<SparkEventScheduleAddPostDto> pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        public PagedList<SparkEventScheduleDto> GetList(SparkEventScheduleSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<SparkEventScheduleDto>>(Method(nameof(GetList)), pars);
        }
        public ResultTDto<SparkEventScheduleDto> Get(int id)
        {
            // The text passed to Method is "GetV2?id={id}". The braces sit outside the
            // interpolated part, so {id} stays literal, and the id argument is handed to
            // GetForObject separately.
            return HttpClient.GetForObject<ResultTDto<SparkEventScheduleDto>>(Method($"{nameof(Get)}V2?id" + "={id}"), id);

        }
        public EntityDto Start(SparkEventScheduleStartPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Start)), pars);
        }
        public EntityDto TimeOut(SparkEventScheduleTimeOutPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(TimeOut)), pars);
        }
        public EntityDto Complete(SparkEventScheduleCompletePostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Complete)), pars);
        }

        public EntityDto End(SparkEventScheduleEndPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(End)), pars);
        }
    }
}

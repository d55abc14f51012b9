/*
 * Exposes the StaffCareLog controller as typed calls. Every method forms its route from the
 * controller name plus its own name and posts or gets through the inherited HttpClient.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffCareLogClient : LogBaseRestClient
    {
        protected override string Controller => "StaffCareLog";

        public EntityDto Add(StaffCareLogPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }
        [HttpPost]
        public EntityDto Update([FromBody] StaffCareLogUpdatePostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Update)), pars);
        }
        public EntityDto Score(StaffCareLogScorePostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Score)), pars);
        }
        public PagedList<StaffCareLogDto> GetList(StaffCareLogSearchDto searchDto)
        {
            return HttpClient.PostForObject<PagedList<StaffCareLogDto>>(Method(nameof(GetList)), searchDto);
        }

        [HttpGet]
        public ResultTDto<StaffCareLogDto> Get(int id)
        {
            // Requests "Get?id={id}" with no V2 suffix. {id} stays as literal text, and the id
            // value is passed as a separate argument to GetForObject.
            return HttpClient.GetForObject<ResultTDto<StaffCareLogDto>>(Method($"{nameof(Get)}?" + "id={id}"), id);
        }
        [HttpPost]
        public ResultTDto<Dictionary<int, int>> GetCountByStaffId(GetCountByStaffIdPostDto pars)
        {
            // Returns an int-to-int dictionary wrapped in ResultTDto rather than a paged list, so
            // callers read counts from the dictionary instead of from DTO rows.
            return HttpClient.PostForObject<ResultTDto<Dictionary<int, int>>>(Method(nameof(GetCountByStaffId)), pars);
        }
    }
}

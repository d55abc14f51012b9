/*
 * Calls the ApplicationFormLog endpoints of the log service: a POST to add or update a record, and
 * GETs for one record or for a page of records. Errors from the HTTP client reach the caller
 * unhandled.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 进销存申请记录日志客户端
    /// </summary>
    public class ApplicationFormLogClient : LogBaseRestClient
    {
        protected override string Controller => "ApplicationFormLog";

        public ResultTDto<int> AddOrUpdate(ApplicationFormLogPostDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<int>>(Method("AddOrUpdate"), pars);
        }

        public PagedList<ApplicationFormLogDto> GetList(int applicationFormId, int page, int size)
        {
            // The three arguments fill the placeholders in order, so 12, 2, 20 gives
            // GetList?applicationFormId=12&page=2&size=20.
            return HttpClient.GetForObject<PagedList<ApplicationFormLogDto>>(Method("GetList?applicationFormId={applicationFormId}&page={page}&size={size}"), applicationFormId, page, size);
        }

        public ResultTDto<ApplicationFormLogDto> Get(int id)
        {
            return HttpClient.GetForObject<ResultTDto<ApplicationFormLogDto>>(Method("Get?id={id}"), id);
        }
    }
}

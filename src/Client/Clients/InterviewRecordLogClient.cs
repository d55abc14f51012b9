/*
 * Calls the InterviewRecordLog endpoints: a GET lookup by id and a posted paged search. Add and
 * Update both take the same InterviewRecordLogPostDto and return a ResultTDto<bool>, not an
 * EntityDto.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class InterviewRecordLogClient : LogBaseRestClient
    {
        protected override string Controller => "InterviewRecordLog";


    /// <summary>
    /// 根据id获取单个对象
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public ResultTDto<InterviewRecordLogDto> GetObjectById(int id)
    {
      // The {id} placeholder in GetObjectById?id={id} is paired with the id argument that follows
      // it.
      return this.HttpClient.GetForObject<ResultTDto<InterviewRecordLogDto>>(this.Method("GetObjectById?id={id}"), id);
    }
    /// <summary>
    /// 分页查找
    /// </summary>
    /// <param name="searchDto"></param>
    /// <returns></returns>
    public PagedList<InterviewRecordLogDto> GetObjectListBySearch(InterviewRecordLogSearchDto searchDto)
    {
      return this.HttpClient.PostForObject<PagedList<InterviewRecordLogDto>>(this.Method("GetObjectListBySearch"), searchDto);
    }
    public ResultTDto<bool> Add(InterviewRecordLogPostDto pars)
    {
      return this.HttpClient.PostForObject<ResultTDto<bool>>(this.Method("Add"), pars);
    }
    /// <summary>
    /// Update takes the same DTO type as Add and only the action name differs. Only pars is sent,
    /// so the record to change must be identified inside it.
    /// </summary>
    public ResultTDto<bool> Update(InterviewRecordLogPostDto pars)
    {
      return this.HttpClient.PostForObject<ResultTDto<bool>>(this.Method("Update"), pars);
    }
  }
}

/*
 * Calls the InterviewInviteLog endpoints synchronously. Each method gives an action name to the
 * inherited Method helper and sends its argument through the inherited HttpClient, then returns
 * the reply as the stated DTO type. Only Get uses a GET request; every other method posts its
 * argument as the request body.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class InterviewInviteLogClient : LogBaseRestClient
    {
        protected override string Controller => "InterviewInviteLog";

    /// <summary>
    /// 新增
    /// </summary>
    /// <param name="pars"></param>
    /// <returns></returns>
    public EntityDto Add(InterviewInviteLogAddPostDto pars)
    {
      return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
    }

    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="pars"></param>
    /// <returns></returns>
    public EntityDto Modify(InterviewInviteLogModifyPostDto pars)
    {
      return this.HttpClient.PostForObject<EntityDto>(this.Method("Modify"), pars);
    }

    /// <summary>
    /// 根据id获取数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public ResultTDto<InterviewInviteLogDto> Get(int id)
    {
      // This calls the GetV2 action, not Get. The {id} placeholder in the action string is paired
      // with the id argument passed after it.
      return this.HttpClient.GetForObject<ResultTDto<InterviewInviteLogDto>>(this.Method("GetV2?id={id}"), id);
    }

    /// <summary>
    /// 分页查找
    /// </summary>
    /// <param name="searchDto"></param>
    /// <returns></returns>
    public PagedList<InterviewInviteLogDto> GetList(InterviewInviteLogSearchDto searchDto)
    {
      return this.HttpClient.PostForObject<PagedList<InterviewInviteLogDto>>(this.Method("GetList"), searchDto);
    }

    /// <summary>
    /// Posts an evaluation to the Evaluate action and returns the same EntityDto shape as Add and
    /// Modify.
    /// </summary>
    public EntityDto Evaluate(InterviewInviteLogEvaluateDto pars)
    {
      return this.HttpClient.PostForObject<EntityDto>(this.Method("Evaluate"), pars);
    }

    /// <summary>
    /// 根据邀约Id 获取待面试人身份证号
    /// </summary>
    /// <param name="pars"></param>
    /// <returns></returns>
    public ResultTDto<InterviewInviteLogPostDto> GetIDCardByInterviewInviteLog(JALNOREL.Log.Contract.PostDto.PublicPostDto pars)
    {
      // The lookup by invite uses a POST with a PublicPostDto, so the identifier travels in the
      // request body, not the query string.
      return this.HttpClient.PostForObject<ResultTDto<InterviewInviteLogPostDto>>(this.Method("GetIDCardByInterviewInviteLog"), pars);
    }
  }
}

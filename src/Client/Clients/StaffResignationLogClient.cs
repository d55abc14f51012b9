/*
 * Typed client for the StaffResignationLog controller, covering add, paged search, single lookup,
 * approval and manual invalidation. Routes come from Method applied to each C# method name, so the
 * names double as server action names. Only Get uses HTTP GET; the rest POST a DTO body.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffResignationLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "StaffResignationLog";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(StaffResignationLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<StaffResignationLogDto> GetList(StaffResignationLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<StaffResignationLogDto>>(Method(nameof(GetList)), pars);
        }

        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ResultTDto<StaffResignationLogDto> Get(int id)
        {
            // For id 7, the route text is "GetV2?id={id}", and 7 is passed as the separate
            // argument that matches that placeholder.
            return HttpClient.GetForObject<ResultTDto<StaffResignationLogDto>>(Method($"{nameof(Get)}V2?id" + "={id}"), id);
        }

        /// <summary>
        /// 审批
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Approval(GeneralApprovalPostDto pars)
        {
            // Approval and Invalid take the general DTOs shared with the other staff log clients
            // instead of resignation-specific types.
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Approval)), pars);
        }

        /// <summary>
        /// 手动作废
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Invalid(GeneralInvalidPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Invalid)), pars);
        }
    }
}

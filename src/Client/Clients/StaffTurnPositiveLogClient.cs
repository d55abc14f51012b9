/*
 * Calls the StaffTurnPositiveLog controller to add, list, fetch, approve and invalidate records,
 * returning the server's DTOs directly. Every route is Method of the controller name plus nameof
 * the C# method, so Get, for instance, becomes the text "GetV2?id={id}".
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffTurnPositiveLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "StaffTurnPositiveLog";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(StaffTurnPositiveLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<StaffTurnPositiveLogDto> GetList(StaffTurnPositiveLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<StaffTurnPositiveLogDto>>(Method(nameof(GetList)), pars);
        }

        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ResultTDto<StaffTurnPositiveLogDto> Get(int id)
        {
            // Only the nameof part is interpolated. {id} stays as literal placeholder text, and
            // the id argument follows as its value.
            return HttpClient.GetForObject<ResultTDto<StaffTurnPositiveLogDto>>(Method($"{nameof(Get)}V2?id" + "={id}"), id);
        }

        /// <summary>
        /// 审批
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Approval(GeneralApprovalPostDto pars)
        {
            // Posts a GeneralApprovalPostDto, the approval body also used by
            // StaffChangeDepartmentLogClient, StaffResignationLogClient and StaffWageLogClient.
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Approval)), pars);
        }

        /// <summary>
        /// 手动作废
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Invalid(GeneralInvalidPostDto pars)
        {
            // Posts GeneralInvalidPostDto and returns EntityDto, like the manual invalidation
            // calls of the other staff log clients.
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Invalid)), pars);
        }
    }
}

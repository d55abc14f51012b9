/*
 * Gives typed access to the StaffChangeDepartmentLog controller for adding entries, paged
 * searching, fetching one by id, and posting approval or manual-invalidation decisions. Each call
 * resolves its route through Method using the controller name and the C# method name. Renaming a
 * method here therefore changes the route it hits.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffChangeDepartmentLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "StaffChangeDepartmentLog";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(StaffChangeDepartmentLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<StaffChangeDepartmentLogDto> GetList(StaffChangeDepartmentLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<StaffChangeDepartmentLogDto>>(Method(nameof(GetList)), pars);
        }

        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ResultTDto<StaffChangeDepartmentLogDto> Get(int id)
        {
            // Builds "GetV2?id={id}". The literal {id} placeholder is paired with the id argument
            // passed after it.
            return HttpClient.GetForObject<ResultTDto<StaffChangeDepartmentLogDto>>(Method($"{nameof(Get)}V2?id" + "={id}"), id);
        }

        /// <summary>
        /// 审批
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Approval(GeneralApprovalPostDto pars)
        {
            // Uses the shared GeneralApprovalPostDto, the same body type that
            // StaffResignationLogClient, StaffTurnPositiveLogClient and StaffWageLogClient send.
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Approval)), pars);
        }

        /// <summary>
        /// 手动作废
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Invalid(GeneralInvalidPostDto pars)
        {
            // Sends the shared GeneralInvalidPostDto to the Invalid action and returns the
            // EntityDto result.
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Invalid)), pars);
        }
    }
}

/*
 * Typed client for the StaffWageLog controller. Entries are added and searched with POSTed DTOs,
 * read one at a time by id through GET, and moved through approval or manual invalidation. Each
 * route is derived from the controller name and the calling method's name through Method.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffWageLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "StaffWageLog";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(StaffWageLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<StaffWageLogDto> GetList(StaffWageLogSearchDto pars)
        {
            // Sends StaffWageLogSearchDto as the POST body and receives a PagedList of
            // StaffWageLogDto.
            return HttpClient.PostForObject<PagedList<StaffWageLogDto>>(Method(nameof(GetList)), pars);
        }

        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ResultTDto<StaffWageLogDto> Get(int id)
        {
            // The route text is "GetV2?id={id}", matching the other staff log clients. The id
            // value is passed separately for the placeholder.
            return HttpClient.GetForObject<ResultTDto<StaffWageLogDto>>(Method($"{nameof(Get)}V2?id" + "={id}"), id);
        }

        /// <summary>
        /// 审批
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Approval(GeneralApprovalPostDto pars)
        {
            // Relies on the shared GeneralApprovalPostDto rather than a wage-specific type.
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

/*
 * Client for the SupplierFinanceLog controller, offering lookup by id, add, note changes and paged
 * search. Method builds each route from the controller name and nameof each method, and the
 * returned DTO types mirror the shape of the server's reply.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class SupplierFinanceLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "SupplierFinanceLog";


        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ResultTDto<SupplierFinanceLogDto> Get(int id)
        {
            // This Get requests "Get?id={id}" without the V2 suffix used by the staff log clients,
            // so the two kinds of client reach differently named actions.
            return HttpClient.GetForObject<ResultTDto<SupplierFinanceLogDto>>(Method($"{nameof(Get)}?" + "id={id}"), id);
        }

        #region 供应商财务日志
        /// <summary>
        /// 添加供应商财务日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(SupplierFinanceLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 修改备注
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto ModifyNote(SupplierFinanceLogModifyNotePostDto pars)
        {
            // Posts only the note-change DTO to its own ModifyNote action instead of reusing Add.
            return HttpClient.PostForObject<EntityDto>(Method(nameof(ModifyNote)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<SupplierFinanceLogDto> GetList(SupplierFinanceLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<SupplierFinanceLogDto>>(Method(nameof(GetList)), pars);
        }
        #endregion
    }
}

/*
 * Client for the remote SaleTurnoverPlanLog controller. Add posts one log entry for a sales
 * turnover plan, and GetList fetches a page of entries for one plan id. Both calls catch every
 * exception and return a result object with a fixed retry message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 销售业绩计划日志 Service 客户端
    /// </summary>
    public class SaleTurnoverPlanLogService : LogBaseRestClient
    {
        protected override string Controller => "SaleTurnoverPlanLog";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(SaleTurnoverPlanLogAddPostDto pars)
        {
            // This is the failure value; a successful POST returns the server's reply from inside
            // the try.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增销售业绩计划日志失败,请稍后重试.";
                // The exception text is kept so the caller can see the cause.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<SaleTurnoverPlanLogDto> GetList(int saleTurnoverPlanId, int page, int size)
        {
            PagedList<SaleTurnoverPlanLogDto> res = new PagedList<SaleTurnoverPlanLogDto>();
            // A size of 0 becomes 20, so a call with size=0 fetches pages of 20 entries.
            if (size == 0) { size = 20; }
            try
            {
                res = HttpClient.GetForObject<PagedList<SaleTurnoverPlanLogDto>>(Method($"{nameof(GetList)}?saleTurnoverPlanId={{saleTurnoverPlanId}}&page={{page}}&size={{size}}"), saleTurnoverPlanId, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // The empty list built above is returned with this message when the GET throws.
                res.Msg = "获取销售业绩计划日志列表失败,请稍后重试.";
            }
            return res;
        }
    }
}

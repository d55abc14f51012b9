/*
 * Wraps the UnionSettlementLog controller with an Add that POSTs a DTO and a GetList that pages
 * through the query string instead of a search body.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class UnionSettlementLogClient : LogBaseRestClient
    {
        /// <summary>
        /// 控制器
        /// </summary>
        protected override string Controller => "UnionSettlementLog";

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Add(UnionSettlementLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="unionsettlementId"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public PagedList<UnionSettlementLogDto> GetList(int unionsettlementId, int page, int size)
        {
            // With id 5, page 1 and size 20, the route text is
            // "GetList?unionsettlementId={unionsettlementId}&page={page}&size={size}". The three
            // values 5, 1 and 20 are then passed in the same order as their placeholders.
            return HttpClient.GetForObject<PagedList<UnionSettlementLogDto>>(Method($"{nameof(GetList)}?unionsettlementId="+ "{unionsettlementId}"+ "&page="+ "{page}"+ "&size=" + "{size}"), unionsettlementId, page, size);
        }
    }
}

/*
 * The HTTP half of PackagingPurchaseOrderLogClient. Add posts one log entry. GetList and
 * GetListByLevel post the same search DTO to different actions and each return one page.
 */
using Microsoft.AspNetCore.Mvc;
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public partial class PackagingPurchaseOrderLogClient : LogBaseRestClient
    {
        protected override string Controller => "PackagingPurchaseOrderLog";

        /// <summary>
        /// [FromBody] is only metadata on this client method; the DTO is posted as the body either
        /// way.
        /// </summary>
        public EntityDto Add([FromBody] PackagingPurchaseOrderLogPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<PackagingPurchaseOrderLogDto> GetList(PackagingPurchaseOrderLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<PackagingPurchaseOrderLogDto>>(Method("GetList"), pars);
        }

        /// <summary>
        /// Takes the same search DTO type as GetList, so switching between the two changes only the
        /// server action.
        /// </summary>
        public PagedList<PackagingPurchaseOrderLogDto> GetListByLevel(PackagingPurchaseOrderLogSearchDto searchDto)
        {
            return HttpClient.PostForObject<PagedList<PackagingPurchaseOrderLogDto>>(Method("GetListByLevel"), searchDto);
        }
    }
}

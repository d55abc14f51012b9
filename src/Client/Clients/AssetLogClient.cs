/*
 * Sends AssetLog requests. GetList posts the search object in the body and reads back a page of
 * asset logs. AssetLogAdd posts a new log to the Add action and returns the service's EntityDto.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 资产日志客户端
    /// </summary>
    public class AssetLogClient : LogBaseRestClient
    {
        protected override string Controller => "AssetLog";

        public PagedList<AssetLogDto> GetList(AssetLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<AssetLogDto>>(Method("GetList"), pars);
        }

        public EntityDto AssetLogAdd(AssetLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }
    }
}

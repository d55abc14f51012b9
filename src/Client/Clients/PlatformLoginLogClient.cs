/*
 * Calls the PlatformLoginLog endpoints. AddOrUpdate posts one entry, Get fetches one entry by id
 * through the GetV2 action, and GetList posts a search and returns one page.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 平台登陆日志记录表客户端
    /// </summary>
    public class PlatformLoginLogClient : LogBaseRestClient
    {
        protected override string Controller => "PlatformLoginLog";

    /// <summary>
    /// One action serves both insert and update. The server decides which one happens, based on the
    /// posted DTO.
    /// </summary>
    public EntityDto AddOrUpdate(PlatformLoginLogPostDto pars)
    {
      return this.HttpClient.PostForObject<EntityDto>(this.Method("AddOrUpdate"), pars);
    }

    public ResultTDto<PlatformLoginLogDto> Get(int id)
    {
      return this.HttpClient.GetForObject<ResultTDto<PlatformLoginLogDto>>(this.Method("GetV2?id={id}"), id);
    }

    public PagedList<PlatformLoginLogDto> GetList(PlatformLoginLogSearchDto pars)
    {
      return this.HttpClient.PostForObject<PagedList<PlatformLoginLogDto>>(this.Method("GetList"), pars);
    }
    }
}

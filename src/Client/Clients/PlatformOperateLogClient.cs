/*
 * The HTTP half of PlatformOperateLogClient. Add posts one operate-log entry and returns an
 * EntityDto; GetList posts a search DTO and returns one page. The static Add and BatchAdd
 * overloads that take an ICapPublisher publish to queues instead.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 平台操作日志记录表客户端
    /// </summary>
    public partial class PlatformOperateLogClient : LogBaseRestClient
    {
        protected override string Controller => "PlatformOperateLog";

    public EntityDto Add(PlatformOperateLogPostDto pars)
    {
      return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
    }

    public PagedList<PlatformOperateLogDto> GetList(PlatformOperateLogSearchDto pars)
    {
      return this.HttpClient.PostForObject<PagedList<PlatformOperateLogDto>>(this.Method("GetList"), pars);
    }
    }
}

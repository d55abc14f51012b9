/*
 * The HTTP half of LogisticsYTOrderTrackClient. Add posts one record and returns an EntityDto.
 * GetList reads one page of records with a GET, not a posted search DTO.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public partial class LogisticsYTOrderTrackClient : LogBaseRestClient
    {
        protected override string Controller => "LogisticsYTOrderTrack";

        public EntityDto Add(LogisticsYTOrderTrackAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

      /// <summary>
      /// 分页查询运输记录
      /// </summary>
      /// <param name="id"></param>
      /// <param name="page">页码</param>
      /// <param name="size">每页大小</param>
    public PagedList<LogisticsYTOrderTrackDto> GetList(int id, int page, int size)
        {
            // The arguments follow the placeholder order id, page, size. For example, GetList(5,
            // 2, 20) requests GetList?id=5&page=2&size=20.
            return HttpClient.GetForObject<PagedList<LogisticsYTOrderTrackDto>>(Method("GetList?id={id}&page={page}&size={size}"), id, page, size);
        }
    }
}

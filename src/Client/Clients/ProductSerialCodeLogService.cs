/*
 * Client for the remote ProductSerialCodeLog controller. Add posts one serial-code log entry, and
 * GetList fetches a page of entries for a single serial code id. An exception from either call is
 * caught and turned into a result object with a fixed retry message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 产品串码日志 Service 客户端
    /// </summary>
    public class ProductSerialCodeLogService : LogBaseRestClient
    {
        protected override string Controller => "ProductSerialCodeLog";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(ProductSerialCodeLogAddPostDto pars)
        {
            // This failure result is used only when the POST throws; otherwise the server's reply
            // is returned from inside the try.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增产品串码日志失败,请稍后重试.";
                // The exception message is kept so the caller can see why the POST failed.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<ProductSerialCodeLogDto> GetList(int productSerialCodeId, int page, int size)
        {
            PagedList<ProductSerialCodeLogDto> res = new PagedList<ProductSerialCodeLogDto>();
            // A size of 0 is replaced by 20, so a call with page=1 and size=0 asks for 20 rows.
            // Any other size, including a negative one, is sent unchanged.
            if (size == 0) { size = 20; }
            try
            {
                res = HttpClient.GetForObject<PagedList<ProductSerialCodeLogDto>>(Method($"{nameof(GetList)}?productSerialCodeId={{productSerialCodeId}}&page={{page}}&size={{size}}"), productSerialCodeId, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // On an exception, res is still the empty list built above, and only Msg is filled
                // in.
                res.Msg = "获取产品串码日志列表失败,请稍后重试.";
            }
            return res;
        }
    }
}

/*
 * Client for the remote ProductSerialCodeQueryLog controller. Add posts one query log entry, and
 * GetList fetches a page of entries filtered by serial code, sale, date, user identifier and user
 * info id. Any exception from either call is caught, and the caller gets a result object with a
 * fixed retry message instead.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 产品串码查询日志 Service 客户端
    /// </summary>
    public class ProductSerialCodeQueryLogService : LogBaseRestClient
    {
        protected override string Controller => "ProductSerialCodeQueryLog";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(ProductSerialCodeQueryLogAddPostDto pars)
        {
            // This is returned only if the POST throws; a successful reply is returned from inside
            // the try.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增产品串码查询日志失败,请稍后重试.";
                // The exception text goes into MsgDetails, which lets the caller tell what kind of
                // failure occurred.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<ProductSerialCodeQueryLogDto> GetList(int? productSerialCodeId, int? productSaleId, string date, string openIdOrUnionId, int? mPUserInfoId, int page, int size)
        {
            PagedList<ProductSerialCodeQueryLogDto> res = new PagedList<ProductSerialCodeQueryLogDto>();
            try
            {
                // The three ids are nullable and are passed as given, together with the two
                // strings. Size is not defaulted in this method, so a size of 0 reaches the server
                // as 0.
                res = HttpClient.GetForObject<PagedList<ProductSerialCodeQueryLogDto>>(Method($"{nameof(GetList)}?productSerialCodeId={{productSerialCodeId}}&productSaleId={{productSaleId}}&date={{date}}&openIdOrUnionId={{openIdOrUnionId}}&mPUserInfoId={{mPUserInfoId}}&page={{page}}&size={{size}}"), productSerialCodeId, productSaleId, date, openIdOrUnionId, mPUserInfoId, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // The empty list created above is returned with this message, and the exception
                // itself is dropped.
                res.Msg = "获取产品串码查询日志列表失败,请稍后重试.";
            }
            return res;
        }
    }
}

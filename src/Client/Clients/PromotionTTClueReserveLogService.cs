/*
 * Client for the remote PromotionTTClueReserveLog controller. It offers four calls: adding a
 * reservation log entry, listing entries by channel, departments, user and date, fetching
 * reservation point counts, and updating real points. Each call sends one HTTP request through the
 * inherited helpers and swallows any exception. Add and GetList return early on success, while
 * GetReservePointCount and UpdateRealPoint assign the reply to res and return after the catch.
 * Either way, the caller receives the server's reply on success and a local result with a retry
 * message on failure.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 线索预约日志 Service 客户端
    /// </summary>
    public class PromotionTTClueReserveLogService : LogBaseRestClient
    {
        protected override string Controller => "PromotionTTClueReserveLog";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(PromotionTTClueReserveLogAddPostDto pars)
        {
            // This is returned only when the POST throws.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增线索预约日志失败,请稍后重试.";
                // The exception text is stored so the caller can tell why adding the entry failed.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<PromotionTTClueReserveLogDto> GetList(int? channelType, string departmentIds, int? userId, string date, int page, int size)
        {
            PagedList<PromotionTTClueReserveLogDto> res = new PagedList<PromotionTTClueReserveLogDto>();
            // A size of 0 is replaced by 20, and any other value is kept.
            if (size == 0) { size = 20; }
            try
            {
                // departmentIds is a single string and is sent as is, with no splitting or
                // validation in this method.
                res = HttpClient.GetForObject<PagedList<PromotionTTClueReserveLogDto>>(Method($"{nameof(GetList)}?channelType={{channelType}}&departmentIds={{departmentIds}}&userId={{userId}}&date={{date}}&page={{page}}&size={{size}}"), channelType, departmentIds, userId, date, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // Because the assignment never completed, the empty list built above is returned
                // with this message.
                res.Msg = "获取线索预约日志列表失败,请稍后重试.";
            }
            return res;
        }

        /// <summary>
        /// 获取预约点数数量
        /// </summary>
        public PagedList<ReservePointCountDto> GetReservePointCount(GetReservePointCountPostDto pars)
        {
            // Content starts as an empty list, so a failed call still hands back a non-null
            // Content that callers can iterate without a null check.
            PagedList<ReservePointCountDto> res = new PagedList<ReservePointCountDto>() { Content = new List<ReservePointCountDto>() };
            try
            {
                // The server's reply is returned as is, with its status and message.
                res = HttpClient.PostForObject<PagedList<ReservePointCountDto>>(Method(nameof(GetReservePointCount)), pars);
            }
            catch (System.Exception ex)
            {
                // This only runs if PostForObject threw, in which case res is still the object
                // with the empty Content list.
                res.Msg = "获取线索预约点数数量失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 更新预约点数
        /// </summary>
        public EntityDto UpdateRealPoint(ClueReserveLogUpdateRealPointPostDto pars)
        {
            // Returned only on failure, with the exception message in MsgDetails; otherwise the
            // server's reply is returned as is.
            EntityDto res = new EntityDto();
            try
            {
                res = HttpClient.PostForObject<EntityDto>(Method(nameof(UpdateRealPoint)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "更新线索预约点数失败,请稍后重试.";
                // On failure the message and the exception text are set on the EntityDto created
                // before the try.
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }
    }
}

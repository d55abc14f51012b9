/*
 * Wraps the BaiduWechatFanRecordLog endpoints, and each call builds its URL through Method and
 * sends it on the shared HttpClient. Failure handling differs per method. GetList turns a
 * RestClientException into a failed result, the two add methods turn any exception into an
 * EntityDto carrying a message, and Get lets errors propagate.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 百度微信粉丝上报记录日志客户端
    /// </summary>
    public class BaiduWechatFanRecordLogClient : LogBaseRestClient
    {
        protected override string Controller => "BaiduWechatFanRecordLog";

        /// <summary>
        /// 获取百度微信粉丝上报记录日志列表
        /// </summary>
        /// <param name="keyword">关键字,可以是百度账号或推荐码</param>
        /// <param name="type">操作类型</param>
        /// <param name="date">操作时间-只有年月日</param>
        /// <param name="page">页码</param>
        /// <param name="size">每页记录数</param>
        /// <returns></returns>
        public PagedList<BaiduWechatFanRecordLogDto> GetList(string keyword, BaiduYXTAddFanRecordTypeDto? type, string date, int page, int size)
        {
            // Created up front so the catch block has an object to fill; on success the
            // deserialized response replaces it.
            PagedList<BaiduWechatFanRecordLogDto> result = new PagedList<BaiduWechatFanRecordLogDto>();
            try
            {
                // Placeholders are filled in argument order, so keyword, type, date, page and size
                // must stay in the same sequence as in the template.
                result = HttpClient.GetForObject<PagedList<BaiduWechatFanRecordLogDto>>(Method("GetList?keyword={keyword}&type={type}&date={date}&page={page}&size={size}"), keyword, type, date, page, size);
            }
            catch (RestClientException ex)
            {
                // Only RestClientException is caught here; other exceptions still escape to the
                // caller.
                result.Msg = ex.Message;
                result.OperationStatus = false;
            }
            return result;
        }

        /// <summary>
        /// 新增百度微信粉丝上报记录
        /// </summary>
        /// <param name="pars">百度微信粉丝上报记录入参对象</param>
        /// <returns></returns>
        public EntityDto BaiduWechatFanRecordLogAdd(BaiduWechatFanRecordLogAddPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                // Returns directly on success, so result is used only when the post throws.
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception ex)
            {
                // Unlike GetList, this does not set OperationStatus. Callers see a fixed
                // retry-later Msg, and the exception text goes into MsgDetails.
                result.Msg = "新增百度微信粉丝上报记录失败,请稍后重试.";
                result.MsgDetails = new List<string> { ex.Message };
            }

            return result;
        }

        /// <summary>
        /// 批量新增百度微信粉丝上报记录
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto BaiduWechatFanRecordLogAddBatch(BaiduWechatFanRecordLogAddBatchPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                // Follows the same pattern as the single add, but posts the whole batch to
                // AddBatch in one request.
                return HttpClient.PostForObject<EntityDto>(Method("AddBatch"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增百度微信粉丝上报记录失败,请稍后重试.";
                result.MsgDetails = new List<string> { ex.Message };
            }

            return result;
        }

        /// <summary>
        /// 获取百度微信粉丝上报记录日志详情
        /// </summary>
        /// <param name="id">百度微信粉丝上报记录日志Id</param>
        /// <returns></returns>
        public ResultTDto<BaiduWechatFanRecordLogDto> Get(int id)
        {
            return HttpClient.GetForObject<ResultTDto<BaiduWechatFanRecordLogDto>>(Method("Get?id={id}"), id);
        }
    }
}

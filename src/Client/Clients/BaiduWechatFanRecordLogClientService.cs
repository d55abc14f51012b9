/*
 * Client for the Baidu WeChat fan upload record log, covering listing by keyword, type and date,
 * adding one record, adding a batch, and fetching one record by id. The add methods post their DTO
 * as the body and turn any exception into an EntityDto with a fixed message plus the exception
 * text. GetList converts only RestClientException into a failed PagedList. Get has no handler, so
 * its failures reach the caller.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;

namespace JALNOREL.Log.Client.Clients
{
    public class BaiduWechatFanRecordLogClientService : LogBaseRestClient
    {
        protected override string Controller => "BaiduWechatFanRecordLog";
        /// <summary>
        /// 百度微信粉丝上传记录列表
        /// </summary>
        public PagedList<BaiduWechatFanRecordLogDto> GetList(string keyword, BaiduYXTAddFanRecordTypeDto? type, string date, int page, int size)
        {
            PagedList<BaiduWechatFanRecordLogDto> result = new PagedList<BaiduWechatFanRecordLogDto>();
            try
            {
                // Five values fill the placeholders by position. type is a nullable enum passed as
                // is, and date is sent as the caller's string without parsing.
                result = this.HttpClient.GetForObject<PagedList<BaiduWechatFanRecordLogDto>>(this.Method("GetList?keyword={keyword}&type={type}&date={date}&page={page}&size={size}"), keyword, type, date, page, size);
            }
            catch (RestClientException ex)
            {
                // Reached when the REST call throws a RestClientException; the empty list keeps
                // its constructed contents and is marked failed.
                result.Msg = ex.Message;
                result.OperationStatus = false;
            }
            return result;
        }
        /// <summary>
        /// 新增百度微信粉丝上报记录
        /// </summary>
        public EntityDto BaiduWechatFanRecordLogAdd(BaiduWechatFanRecordLogAddPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增百度微信粉丝上报记录失败,请稍后重试.";
                result.MsgDetails = new System.Collections.Generic.List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 批量新增百度微信粉丝上报记录列表
        /// </summary>
        public EntityDto BaiduWechatFanRecordLogAddBatch(BaiduWechatFanRecordLogAddBatchPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                // The whole batch DTO is sent as one request body to AddBatch, so any exception
                // yields one failed EntityDto for the entire batch.
                return this.HttpClient.PostForObject<EntityDto>(this.Method("AddBatch"), pars);
            }
            catch (Exception ex)
            {
                // The message text is the same as the single add's, so Msg alone does not show
                // which of the two calls failed, and MsgDetails holds the cause.
                result.Msg = "新增百度微信粉丝上报记录失败,请稍后重试.";
                result.MsgDetails = new System.Collections.Generic.List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 根据ID获取百度微信粉丝上报记录
        /// </summary>
        public ResultTDto<BaiduWechatFanRecordLogDto> Get(int id)
        {
            // There is no try block, so an exception from the request or from deserialization
            // reaches the caller instead of becoming a ResultTDto.
            return this.HttpClient.GetForObject<ResultTDto<BaiduWechatFanRecordLogDto>>(this.Method("Get?id={id}"), id);
        }
    }
}

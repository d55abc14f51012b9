/*
 * Client for Deppon waybill track logs. Add posts one track entry, and GetList reads a page of
 * entries for the id it is given. Both catch every exception; Add keeps the exception text in
 * MsgDetails, while GetList keeps only a fixed message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class DepponMailNOTrackService : LogBaseRestClient
    {
        protected override string Controller => "DepponMailNOTrack";
        /// <summary>
        /// 新增德邦运单号日志
        /// </summary>
        public EntityDto Add(DepponMailNOTrackLogAddPostDto pars)
        {
            var result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增德邦运单轨迹失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取德邦运单号日志
        /// </summary>
        public PagedList<DepponMailNOTrackDto> GetList(int id, int page, int size)
        {
            var result = new PagedList<DepponMailNOTrackDto>();
            try
            {
                // Unlike DepponOrderTrackService, this passes size through as given, so zero
                // reaches the server unchanged.
                result = this.HttpClient.GetForObject<PagedList<DepponMailNOTrackDto>>(this.Method("GetList?id={id}&page={page}&size={size}"), id, page, size);
            }
            catch (Exception)
            {
                // The returned list is the empty one constructed above, with only Msg set.
                result.Msg = "获取德邦运单轨迹列表失败,请稍后重试.";
            }
            return result;
        }
    }
}

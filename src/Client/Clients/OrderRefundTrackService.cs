/*
 * Client for refund order track logs. Add posts one entry, and GetList reads a page of entries for
 * a refund id. Any exception in either method becomes a returned DTO with a fixed message, and Add
 * also keeps the exception text.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class OrderRefundTrackService : LogBaseRestClient
    {
        protected override string Controller => "OrderRefundTrack";
        /// <summary>
        /// 新增退款单日志
        /// </summary>
        public EntityDto Add(OrderRefundTrackAddPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增退款单追踪失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取退款单日志
        /// </summary>
        public PagedList<OrderRefundTrackDto> GetList(int orderRefundId, int page, int size)
        {
            var result = new PagedList<OrderRefundTrackDto>();
            try
            {
                // orderRefundId, page and size fill the placeholders in order. Unlike the return
                // track client, this one gives no default when size is zero.
                result = this.HttpClient.GetForObject<PagedList<OrderRefundTrackDto>>(this.Method("GetList?orderRefundId={orderRefundId}&page={page}&size={size}"), orderRefundId, page, size);
                return result;
            }
            catch (Exception)
            {
                // The exception is dropped, and the empty list carries only this message.
                result.Msg = "获取退款单追踪列表失败,请稍后重试.";
            }
            return result;
        }
    }
}

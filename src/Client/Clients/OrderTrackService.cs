/*
 * Client for order track logs, with an add call, a paged list by order id and a search-based list.
 * On failure, Add and GetListByLevel keep the exception text in MsgDetails, while GetList keeps
 * only a fixed message. None of the three lets an exception escape. GetListByLevel posts a search
 * DTO as the body, so its filters are not limited to query placeholders.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class OrderTrackService : LogBaseRestClient
    {
        protected override string Controller => "OrderTrack";
        /// <summary>
        /// 新增订单日志
        /// </summary>
        public EntityDto Add(OrderTrackAddPostDto pars)
        {
            var result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增订单追踪失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取订单日志
        /// </summary>
        public PagedList<OrderTrackDto> GetList(int orderInfoId, int page, int size)
        {
            var result = new PagedList<OrderTrackDto>();
            try
            {
                // orderInfoId, page and size fill the placeholders by position, and a size of zero
                // is sent unchanged.
                result = this.HttpClient.GetForObject<PagedList<OrderTrackDto>>(this.Method("GetList?orderInfoId={orderInfoId}&page={page}&size={size}"), orderInfoId, page, size);
                return result;
            }
            catch (Exception)
            {
                result.Msg = "获取订单追踪列表失败,请稍后重试.";
            }
            return result;
        }
        /// <summary>
        /// 获取等级查询日志
        /// </summary>
        public PagedList<OrderTrackDto> GetListByLevel(OrderTrackSearchDto searchDto)
        {
            PagedList<OrderTrackDto> result = new PagedList<OrderTrackDto>();
            try
            {
                // The search DTO is posted to GetListByLevel, and on success the server's page is
                // returned directly.
                return this.HttpClient.PostForObject<PagedList<OrderTrackDto>>(this.Method("GetListByLevel"), searchDto);
            }
            catch (Exception ex)
            {
                // The message is set on the empty list constructed above, with the exception text
                // stored next to it.
                result.Msg = "获取订单追踪列表,请稍后重试.";
                result.MsgDetails = new System.Collections.Generic.List<string>() { ex.Message };
            }
            return result;
        }
    }
}

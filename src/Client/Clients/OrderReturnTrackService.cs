/*
 * Client for return order track logs. Add posts one entry, and GetList reads a page of entries for
 * a return id, supplying a default page size. Both catch every exception and hand back a DTO with
 * a fixed failure message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class OrderReturnTrackService : LogBaseRestClient
    {
        protected override string Controller => "OrderReturnTrack";
        /// <summary>
        /// 新增退货单日志
        /// </summary>
        public EntityDto Add(OrderReturnTrackAddPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增退货单追踪失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取退货单日志
        /// </summary>
        public PagedList<OrderReturnTrackDto> GetList(int orderRerurnId, int page, int size)
        {
            var result = new PagedList<OrderReturnTrackDto>();
            // A size of zero becomes 20, so GetList(42, 1, 0) sends orderRerurnId=42, page=1 and
            // size=20, with the query key spelled orderRerurnId as in the template.
            if (size == 0)
            {
                size = 20;
            }
            try
            {
                result = this.HttpClient.GetForObject<PagedList<OrderReturnTrackDto>>(this.Method("GetList?orderRerurnId={orderRerurnId}&page={page}&size={size}"), orderRerurnId, page, size);
                return result;
            }
            catch (Exception)
            {
                // Only this message is set, and the exception detail is discarded.
                result.Msg = "获取退货单追踪列表失败,请稍后重试.";
            }
            return result;
        }
    }
}

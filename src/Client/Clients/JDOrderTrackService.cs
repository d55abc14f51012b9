/*
 * Client for JD order track logs, with one call to add an entry and one to read a page of entries
 * for an id. Both turn any exception into a returned DTO with a fixed message, and only Add also
 * records the exception text.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class JDOrderTrackService : LogBaseRestClient
    {
        protected override string Controller => "JDOrderTrack";
        /// <summary>
        /// 新增京东订单日志
        /// </summary>
        public EntityDto Add(JDOrderTrackAddPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                // On success the server's reply is returned as received, and the prepared result
                // is used only when the post throws.
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增京东订单日志失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取京东订单日志
        /// </summary>
        public PagedList<JDOrderTrackDto> GetList(int id, int page, int size)
        {
            var result = new PagedList<JDOrderTrackDto>();
            try
            {
                // The placeholders are filled in the order id, page, size, and no default is
                // applied when size is zero.
                result = this.HttpClient.GetForObject<PagedList<JDOrderTrackDto>>(this.Method("GetList?id={id}&page={page}&size={size}"), id, page, size);
                return result;
            }
            catch (Exception)
            {
                result.Msg = "获取京东订单日志列表失败,请稍后重试.";
            }
            return result;
        }
    }
}

/*
 * Client for Deppon order track logs, pairing an add call that posts one entry with a paged list
 * lookup by id. A failure on either call comes back as a DTO with a fixed message rather than as
 * an exception.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class DepponOrderTrackService : LogBaseRestClient
    {
        protected override string Controller => "DepponOrderTrack";
        /// <summary>
        /// 新增德邦订单日志
        /// </summary>
        public EntityDto Add(DepponOrderTrackAddPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增德邦订单日志失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取德邦订单日志
        /// </summary>
        public PagedList<DepponOrderTrackDto> GetList(int id, int page, int size)
        {
            PagedList<DepponOrderTrackDto> result = new PagedList<DepponOrderTrackDto>();
            // A size of zero is replaced by 20 before the URI is built, so GetList(15, 2, 0) sends
            // id=15, page=2 and size=20.
            if (size == 0)
            {
                size = 20;
            }
            try
            {
                result = this.HttpClient.GetForObject<PagedList<DepponOrderTrackDto>>(this.Method("GetList?id={id}&page={page}&size={size}"), id, page, size);
            }
            catch (Exception)
            {
                // The exception itself is dropped, and callers get only this message on the empty
                // list.
                result.Msg = "获取德邦订单日志列表失败,请稍后重试.";
            }
            return result;
        }
    }
}

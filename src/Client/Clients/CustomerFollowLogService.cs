/*
 * Client for customer follow-up logs. Add posts a new entry, and GetList pages through the entries
 * for one customer with an optional keyword. Both methods catch every exception and return a DTO
 * built here, whose Msg holds a fixed failure text and whose MsgDetails holds the exception
 * message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class CustomerFollowLogService : LogBaseRestClient
    {
        protected override string Controller => "CustomerFollowLog";
        /// <summary>
        /// 新增客户跟进日志
        /// </summary>
        public EntityDto Add(CustomerFollowLogAddPostDto pars)
        {
            var result = new EntityDto();
            try
            {
                // On success the server's EntityDto is returned directly, so the local result
                // matters only on the catch path.
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增客户跟进日志失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取客户跟进日志列表
        /// </summary>
        public PagedList<CustomerFollowLogDto> GetList(string keyword, int customerInfoId, int page, int size)
        {
            var result = new PagedList<CustomerFollowLogDto>();
            try
            {
                // The arguments map to keyword, customerInfoId, page and size in that order, and a
                // success returns here without reaching the fallback below.
                result = this.HttpClient.GetForObject<PagedList<CustomerFollowLogDto>>(this.Method("GetList?keyword={keyword}&customerInfoId={customerInfoId}&page={page}&size={size}"), keyword,  customerInfoId, page, size);
                return result;
            }
            catch (Exception ex)
            {
                result.Msg = "获取客户跟进日志列表失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
    }
}

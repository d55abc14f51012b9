/*
 * Client for customer information logs, with an add call and a paged list call. Add reports a
 * failure with both a message and the exception text. GetList substitutes a default page size and
 * reports a failure with a message only.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class CustomerInfoLogService : LogBaseRestClient
    {
        protected override string Controller => "CustomerInfoLog";
        /// <summary>
        /// 新增客户信息日志
        /// </summary>
        public EntityDto Add(CustomerInfoLogAddPostDto pars)
        {
            var result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增客户信息日志失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取客户信息日志
        /// </summary>
        public PagedList<CustomerInfoLogDto> GetList(string keyword, int customerInfoId, int page, int size)
        {
            var result = new PagedList<CustomerInfoLogDto>();
            // A size of zero becomes 20 before the request, so GetList(null, 7, 1, 0) asks for
            // page 1 with size=20. Negative sizes are sent unchanged.
            if (size == 0)
            {
                size = 20;
            }
            try
            {
                result = this.HttpClient.GetForObject<PagedList<CustomerInfoLogDto>>(this.Method("GetList?keyword={keyword}&customerInfoId={customerInfoId}&page={page}&size={size}"),keyword, customerInfoId, page, size);
                return result;
            }
            catch (Exception)
            {
                // The exception is discarded, so MsgDetails stays unset and only this fixed
                // message reaches the caller.
                result.Msg = "获取客户信息日志列表失败,请稍后重试.";
            }
            return result;
        }
    }
}

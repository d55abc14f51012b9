/*
 * Client for the StaffLog endpoints: Add posts a new log entry and GetList pages one staff
 * member's entries, both through the inherited HttpClient and Method helper. Neither method throws
 * on a failed call; each returns a local result object with Msg set.
 */
using JALNOREL.Utility.Domain;
using Spring.Http;
using System;
using System.Collections.Generic;
using JALNOREL.Log.Client;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 账户类信息日志
    /// </summary>
    public class StaffLogService : LogBaseRestClient
    {
        protected override string Controller => "StaffLog";
        #region Post
        /// <summary>
        /// 新增员工日志
        /// </summary>
        /// <param name="pars">参数信息</param>
        /// <returns></returns>
        public EntityDto Add(StaffLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增员工日志失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        /// <summary>
        /// staffId is a required int here, so it is always sent; page and size reach the server
        /// unchanged.
        /// </summary>
        public PagedList<StaffLogDto> GetList(int staffId, int page, int size)
        {
            var et = new PagedList<StaffLogDto>();
            try
            {
                et = HttpClient.GetForObject<PagedList<StaffLogDto>>
                    (Method("GetList?staffId={staffId}&page={page}&size={size}"), staffId, page, size);
                return et;
            }
            catch (Exception e)
            {
                // The exception text is not copied into the result; only the fixed message
                // remains.
                et.Msg = "获取员工日志列表失败,请稍后重试.";
            }
            return et;
        }
        #endregion
    }
}

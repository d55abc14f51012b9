/*
 * Client for the StaffTurnPositiveLog endpoints: it adds a record, lists or fetches records, and
 * posts approval or invalidation decisions. Each method sends its arguments through the inherited
 * HttpClient to an address built by Method and returns the server's reply. Any exception is caught
 * and turned into a local result whose Msg holds a fixed retry message. GetList is the only method
 * that rewrites an argument, replacing a page size of 0 with 20 before the request.
 */
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Mvc;
using Spring.Http;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Client;
using JALNOREL.Log.Contract.PostDto;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 员工转正记录日志接口
    /// </summary>
    public class StaffTurnPositiveLogService : LogBaseRestClient
    {
        protected override string Controller => "StaffTurnPositiveLog";
        #region Post
        /// <summary>
        /// 新增员工转正记录日志
        /// </summary>
        /// <param name="pars">参数信息</param>
        /// <returns></returns>
        public EntityDto Add(StaffTurnPositiveLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                // MsgDetails holds exactly one entry, the exception message.
                et.Msg = "新增转正记录失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        public PagedList<StaffTurnPositiveLogDto> GetList(int? staffId, int? oPUserId, string date, string turnPositiveDate, GeneralApprovalStatusDto? status, int page, int size)
        {
            var et = new PagedList<StaffTurnPositiveLogDto>();
            // A size of 0 is treated as unset and becomes 20, so GetList(null, null, null, null,
            // null, 1, 0) requests page=1&size=20; negative sizes pass through unchanged.
            if (size == 0)
            {
                size = 20;
            }
            try
            {
                // Placeholders are filled in argument order; turnPositiveDate sits between date
                // and status.
                et = HttpClient.GetForObject<PagedList<StaffTurnPositiveLogDto>>
                    (Method("GetList?staffId={staffId}&oPUserId={oPUserId}&date={date}&turnPositiveDate={turnPositiveDate}&status={status}&page={page}&size={size}"),
                        staffId, oPUserId, date, turnPositiveDate, status, page, size);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "获取转正记录列表失败,请稍后重试.";
            }
            return et;
        }

        public StaffTurnPositiveLogDto Get(int id)
        {
            // Failure fallback of type StaffTurnPositiveLogDto_Old, returned as
            // StaffTurnPositiveLogDto with only Msg set.
            var et = new StaffTurnPositiveLogDto_Old();
            try
            {
                // The id fills {id}; for example, id 7 gives Get?id=7.
                return HttpClient.GetForObject<StaffTurnPositiveLogDto>
                    (Method("Get?id={id}"), id);
            }
            catch (Exception e)
            {
                et.Msg = "获取转正记录失败,请稍后重试.";
            }

            return et;
        }
        #endregion

        #region 新增操作
        /// <summary>
        /// 转正审核
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Approval(GeneralApprovalPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // Posts the shared approval payload to the Approval action; on failure the
                // exception message goes into MsgDetails.
                return HttpClient.PostForObject<EntityDto>(Method("Approval"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "转正审核失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }

        /// <summary>
        /// 转正作废
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Invalid(GeneralInvalidPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // Invalidation counterpart of Approval, with the same error handling.
                return HttpClient.PostForObject<EntityDto>(Method("Invalid"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "转正作废失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion
    }
}

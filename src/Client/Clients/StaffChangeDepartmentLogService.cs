/*
 * Client for the StaffChangeDepartmentLog endpoints: it creates a transfer record, lists and
 * fetches records, and posts approval or invalidation decisions. Every method forwards its
 * argument through the inherited HttpClient to an address built by Method and returns the server's
 * reply. On any exception, the method returns a locally built object with Msg set instead of
 * throwing. The write methods also put the exception message in MsgDetails.
 */
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using JALNOREL.Log.Client;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffChangeDepartmentLogService : LogBaseRestClient
    {
        protected override string Controller => "StaffChangeDepartmentLog";
        #region Post
        /// <summary>
        /// Posts the new record; on failure it returns a fresh EntityDto whose MsgDetails holds the
        /// single exception message.
        /// </summary>
        public EntityDto Add(StaffChangeDepartmentLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增转岗记录失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        /// <summary>
        /// Nullable filters go into the query string as given, and page and size are sent
        /// unchanged, with no default applied when size is 0.
        /// </summary>
        public PagedList<StaffChangeDepartmentLogDto> GetList(int? staffId, int? oPUserId, string date, GeneralApprovalStatusDto? status, int page, int size)
        {
            var et = new PagedList<StaffChangeDepartmentLogDto>();
            try
            {
                // Placeholders are filled in argument order: staffId, oPUserId, date, status,
                // page, size.
                et = HttpClient.GetForObject<PagedList<StaffChangeDepartmentLogDto>>
                    (Method("GetList?staffId={staffId}&oPUserId={oPUserId}&date={date}&status={status}&page={page}&size={size}"),
                        staffId, oPUserId, date, status, page, size);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "获取转岗记录列表失败,请稍后重试.";
            }
            return et;
        }

        public StaffChangeDepartmentLogDto Get(int id)
        {
            // The failure fallback is a StaffChangeDepartmentLogDto_Old returned through the
            // StaffChangeDepartmentLogDto return type, so a failure surfaces as a record with Msg
            // set rather than as null or an exception.
            var et = new StaffChangeDepartmentLogDto_Old();
            try
            {
                return HttpClient.GetForObject<StaffChangeDepartmentLogDto>
                    (Method("Get?id={id}"), id);
            }
            catch (Exception e)
            {
                et.Msg = "获取转岗记录失败,请稍后重试.";
            }
            return et;
        }
        #endregion

        #region 新增操作
        /// <summary>
        /// 转岗审核
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Approval(GeneralApprovalPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // Posts the shared approval payload to the Approval action and returns the reply
                // unchanged.
                return HttpClient.PostForObject<EntityDto>(Method("Approval"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "转岗审核失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }

        /// <summary>
        /// 转岗作废
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Invalid(GeneralInvalidPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Invalid"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "转岗作废失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion
    }
}

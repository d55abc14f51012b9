/*
 * Client for the StaffWageLog endpoints: it adds a record, lists or fetches records, and posts
 * approval or invalidation. Each call goes through the inherited HttpClient to an address built by
 * Method from the action name, and the reply is returned as-is. Any exception becomes a local
 * result with a fixed retry message in Msg, plus the exception text in MsgDetails for the write
 * methods. GetList substitutes 20 for a page size of 0.
 */
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using JALNOREL.Log.Client;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffWageLogService : LogBaseRestClient
    {
        protected override string Controller => "StaffWageLog";
        #region Post
        public EntityDto Add(StaffWageLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // The server's EntityDto is returned unchanged; et is used only if the post
                // throws.
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增调薪记录失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        public PagedList<StaffWageLogDto> GetList(int? staffId, int? oPUserId, string date, string month, GeneralApprovalStatusDto? status, int page, int size)
        {
            var et = new PagedList<StaffWageLogDto>();
            // A size of 0 means no size was chosen and becomes 20, so size 0 sends size=20 while
            // size 50 is sent unchanged.
            if (size == 0)
            {
                size = 20;
            }
            try
            {
                // Placeholders are filled in argument order: staffId, oPUserId, date, month,
                // status, page, size.
                et = HttpClient.GetForObject<PagedList<StaffWageLogDto>>
                    (Method("GetList?staffId={staffId}&oPUserId={oPUserId}&date={date}&month={month}&status={status}&page={page}&size={size}"),
                        staffId, oPUserId, date, month, status, page, size);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "获取调薪记录列表失败,请稍后重试.";
            }
            return et;
        }

        public StaffWageLogDto Get(int id)
        {
            // Fallback of type StaffWageLogDto_Old, returned as StaffWageLogDto; Msg is the only
            // field set on failure.
            var et = new StaffWageLogDto_Old();
            try
            {
                return HttpClient.GetForObject<StaffWageLogDto>
                    (Method("Get?id={id}"), id);
            }
            catch (Exception e)
            {
                et.Msg = "获取调薪记录失败,请稍后重试.";
            }
            return et;
        }
        #endregion

        #region 新增操作
        /// <summary>
        /// 调薪审核
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Approval(GeneralApprovalPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // Posts the shared approval payload; a successful reply is returned without
                // inspection.
                return HttpClient.PostForObject<EntityDto>(Method("Approval"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "调薪审核失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }

        /// <summary>
        /// 调薪作废
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Invalid(GeneralInvalidPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // Same flow as Approval, posting to the Invalid action.
                return HttpClient.PostForObject<EntityDto>(Method("Invalid"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "调薪作废失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion
    }
}

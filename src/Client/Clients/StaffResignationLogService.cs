/*
 * Client for the StaffResignationLog endpoints: it adds a resignation record, lists or fetches
 * records, and posts approval or invalidation. Calls go through the inherited HttpClient to
 * addresses built by Method. Every method catches any exception and returns a local object with
 * Msg set. Only the write methods also add the exception message to MsgDetails.
 */
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using JALNOREL.Log.Client;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;

namespace JALNOREL.Log.Client.Clients
{
    public class StaffResignationLogService : LogBaseRestClient
    {
        protected override string Controller => "StaffResignationLog";
        #region Post
        /// <summary>
        /// Returns the server's EntityDto on success; the local et is used only when the post
        /// throws.
        /// </summary>
        public EntityDto Add(StaffResignationLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增离职记录失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        public PagedList<StaffResignationLogDto> GetList(int? staffId, int? oPUserId, string date, string resignationDate, GeneralApprovalStatusDto? status, int page, int size)
        {
            var et = new PagedList<StaffResignationLogDto>();
            try
            {
                // Two date filters are sent, date and resignationDate, both passed as strings
                // without parsing here; placeholders are filled in argument order.
                et = HttpClient.GetForObject<PagedList<StaffResignationLogDto>>
                    (Method("GetList?staffId={staffId}&oPUserId={oPUserId}&date={date}&resignationDate={resignationDate}&status={status}&page={page}&size={size}"),
                        staffId, oPUserId, date, resignationDate, status, page, size);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "获取离职记录列表失败,请稍后重试.";
            }
            return et;
        }

        public StaffResignationLogDto Get(int id)
        {
            // Fallback record of type StaffResignationLogDto_Old, returned through the
            // StaffResignationLogDto return type.
            var et = new StaffResignationLogDto_Old();
            try
            {
                return HttpClient.GetForObject<StaffResignationLogDto>
                    (Method("Get?id={id}"), id);
            }
            catch (Exception e)
            {
                et.Msg = "获取离职记录失败,请稍后重试.";
                // Returning inside the catch means both the try and the catch exit the method, so
                // no statement follows them.
                return et;
            }
        }
        #endregion

        #region 新增操作
        /// <summary>
        /// 离职审核
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Approval(GeneralApprovalPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // Posts the shared approval payload to the Approval action.
                return HttpClient.PostForObject<EntityDto>(Method("Approval"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "离职审核失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }

        /// <summary>
        /// 离职作废
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto Invalid(GeneralInvalidPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // Same shape as Approval but for the Invalid action; the catch mirrors Add.
                return HttpClient.PostForObject<EntityDto>(Method("Invalid"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "离职作废失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion
    }
}

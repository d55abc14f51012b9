/*
 * Client-side wrapper for the StaffCareLog remote endpoints. Each method forwards its arguments
 * through the inherited HttpClient to an address built by the inherited Method helper from an
 * action name, then returns the server's deserialized reply. No method lets an exception from the
 * call escape. A failed write returns a new EntityDto with a fixed retry message in Msg and the
 * exception text in MsgDetails. A failed read returns a freshly constructed result object carrying
 * only Msg. The methods share no state beyond the Controller name and the base-class client, so
 * they can be called in any order.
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
using JALNOREL.Log.Contract.SearchDto;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 员工成长记录日志接口
    /// </summary>
    public class StaffCareLogService : LogBaseRestClient
    {
        /// <summary>
        /// Supplies the controller name that LogBaseRestClient requires for this group of
        /// StaffCareLog endpoints.
        /// </summary>
        protected override string Controller => "StaffCareLog";
        /// <summary>
        /// 新增员工成长记录日志
        /// </summary>
        /// <param name="pars"> 驳回类型为StaffCareTypeDto.ReportsCarryOut、StaffCareTypeDto.RewardAddFaults要驳回者指定审核人</param>
        /// <returns></returns>
        [HttpPost]
        public EntityDto Add([FromBody] StaffCareLogPostDto pars)
        {
            // Built before the call but used only on failure; a successful post returns the
            // server's object directly.
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增员工成长记录日志失败,请稍后重试.";
                // Only the exception message is kept, so callers see a single detail line without
                // the stack or inner exceptions.
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }

        /// <summary>
        /// 修改员工成长记录日志
        /// </summary>
        /// <param name="pars"> 驳回类型为StaffCareTypeDto.ReportsCarryOut、StaffCareTypeDto.RewardAddFaults要驳回者指定审核人</param>
        /// <returns></returns>
        [HttpPost]
        public EntityDto Update([FromBody] StaffCareLogUpdatePostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Update"), pars);
            }
            catch (Exception e)
            {
                // Same failure shape as Add: a fixed retry text plus one MsgDetails entry holding
                // the exception message.
                et.Msg = "修改员工成长记录日志失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }

        /// <summary>
        /// 分值变更记录
        /// </summary>
        /// <param name="pars"> </param>
        /// <returns></returns>
        [HttpPost]
        public EntityDto Score([FromBody] StaffCareLogScorePostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // Posts the score-change payload to the Score action and returns the reply
                // unchanged.
                return HttpClient.PostForObject<EntityDto>(Method("Score"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增员工成长记录日志失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }

        /// <summary>
        /// 获取员工成长记录日志列表
        /// </summary>
        /// <param name="staffId">员工Id</param>
        /// <param name="staffcareType"></param>
        /// <param name="staffcareTypes"></param>
        /// <param name="date">日期 格式“yyyy-MM”或“yyyy-MM-dd”</param>
        /// <param name="page">页码</param>
        /// <param name="size">页面大小</param>
        /// <returns></returns>
        [HttpGet]
        public PagedList<StaffCareLogDto> GetList(int? staffId, string departmentIds, StaffCareLogTypeDto? staffcareType, string staffcareTypes, string staffname, string conversationDepartmentIds, int? conversationid, StaffCareLogStatusDto? staffStatus, string date, int page, int size)
        {
            // Starts as a new page object, so a failed request still returns a non-null list with
            // Msg set.
            var et = new PagedList<StaffCareLogDto>();
            try
            {
                // The trailing arguments fill the {…} placeholders in order, so their sequence
                // must match the template; for example staffId 5, page 1 and size 20 produce
                // staffId=5 at the start and page=1&size=20 at the end.
                et = HttpClient.GetForObject<PagedList<StaffCareLogDto>>
                    (Method("GetList?staffId={staffId}&departmentIds={departmentIds}&staffcareType={staffcareType}&staffcareTypes={staffcareTypes}&staffname={staffname}&conversationDepartmentIds={conversationDepartmentIds}&conversationid={conversationid}&staffStatus={staffStatus}&date={date}&page={page}&size={size}"),
                    staffId, departmentIds, staffcareType, staffcareTypes, staffname, conversationDepartmentIds, conversationid, staffStatus, date, page, size);
                return et;
            }
            catch (Exception e)
            {
                // Unlike the write methods, this discards the exception message and sets only the
                // generic text.
                et.Msg = "获取员工成长记录日志列表失败,请稍后重试.";
            }
            return et;
        }
        /// <summary>
        /// 获取员工成长记录日志列表
        /// </summary>
        /// <param name="searchDto">查询条件</param>
        /// <returns></returns>
        [HttpPost]
        public PagedList<StaffCareLogDto> GetList(StaffCareLogSearchDto searchDto)
        {
            var et = new PagedList<StaffCareLogDto>();
            try
            {
                // Sends the whole search object as the body to the GetList action; C# overload
                // resolution picks this version whenever a single StaffCareLogSearchDto is passed.
                et = HttpClient.PostForObject<PagedList<StaffCareLogDto>>
                    (Method("GetList"), searchDto);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "获取员工成长记录日志列表失败,请稍后重试.";
            }
            return et;
        }

        /// <summary>
        /// 获取指定员工成长记录日志
        /// </summary>
        /// <param name="id">员工成长记录日志Id</param>
        /// <returns></returns>
        [HttpGet]
        public ResultTDto<StaffCareLogDto> Get(int id)
        {
            var et = new ResultTDto<StaffCareLogDto>();
            try
            {
                // The id fills {id}; for example, id 42 requests Get?id=42.
                et = HttpClient.GetForObject<ResultTDto<StaffCareLogDto>>(Method("Get?id={id}"), id);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "获取员工成长记录日志数据失败,请稍后重试.";
            }
            return et;
        }

        /// <summary>
        /// 据员工Id获取记录数量
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        [HttpPost]
        public ResultTDto<Dictionary<int, int>> GetCountByStaffId(GetCountByStaffIdPostDto pars)
        {
            // On failure the result carries only Msg; the dictionary payload is not filled.
            var et = new ResultTDto<Dictionary<int, int>>();
            try
            {
                et = HttpClient.PostForObject<ResultTDto<Dictionary<int, int>>>(Method("GetCountByStaffId"), pars);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "据员工Id获取记录数量失败,请稍后重试.";
            }
            return et;
        }
    }
}

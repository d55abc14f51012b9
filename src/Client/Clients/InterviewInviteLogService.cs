/*
 * Client for interview invitation records, with add, modify, single fetch, search-based listing
 * and evaluation calls. Add and Modify turn any exception into an EntityDto carrying a fixed
 * message plus the exception text. Get and GetList return a fallback object with a message only,
 * and Evaluate has no handler. Unlike most list calls here, GetList posts a search DTO as the body
 * instead of filling query placeholders.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    public class InterviewInviteLogService : LogBaseRestClient
    {
        protected override string Controller => "InterviewInviteLog";
        /// <summary>
        /// 新增面试邀请记录
        /// </summary>
        public EntityDto Add(InterviewInviteLogAddPostDto pars)
        {
            var result = new EntityDto();
            try
            {
                // A successful post returns the server's EntityDto directly, and the local result
                // is filled only on the catch path.
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增人事邀约记录失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 修改人事邀约记录
        /// </summary>
        public EntityDto Modify(InterviewInviteLogModifyPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                // The server's reply is returned as is, with its status and message.
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Modify"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "修改人事邀约记录失败,请稍后重试.";
                result.MsgDetails = new List<string> { ex.Message };
            }
            return result;
        }

        /// <summary>
        /// 根据ID获取人事邀约记录
        /// </summary>
        public InterviewInviteLogDto Get(int id)
        {
            // The fallback is an InterviewInviteLogDto_Old instance, which the
            // InterviewInviteLogDto return type accepts. On failure it carries only Msg.
            var result = new InterviewInviteLogDto_Old();
            try
            {
                return this.HttpClient.GetForObject<InterviewInviteLogDto>(this.Method("Get?id={id}"), id);
            }
            catch (Exception)
            {
                result.Msg = "获取人事邀约记录失败,请稍后重试.";
            }
            return result;
        }
        /// <summary>
        /// 获取人事邀约记录列表
        /// </summary>
        public PagedList<InterviewInviteLogDto> GetList(InterviewInviteLogSearchDto searchDto)
        {
            PagedList<InterviewInviteLogDto> result = new PagedList<InterviewInviteLogDto>();
            try
            {
                // The search criteria travel as a POST body to GetList, so adding filter fields
                // needs no change to this URI.
                result = this.HttpClient.PostForObject<PagedList<InterviewInviteLogDto>>(this.Method("GetList"), searchDto);
            }
            catch (Exception)
            {
                // The exception is swallowed, and only the fixed message is set on the empty list.
                result.Msg = "获取人事邀约记录列表失败,请稍后重试.";
            }
            return result;
        }

        /// <summary>
        /// 评估面试效果
        /// </summary>
        public EntityDto Evaluate(InterviewInviteLogEvaluateDto pars)
        {

            // There is no try block, so any exception from the post reaches the caller, unlike in
            // Add and Modify.
            return this.HttpClient.PostForObject<EntityDto>(this.Method("Evaluate"), pars);
        }


    }
}

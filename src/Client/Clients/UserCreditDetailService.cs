/*
 * Client for the UserCreditDetail endpoints: Add posts a user credit detail entry and GetList
 * pages entries by keyword, userCreditId and date. Each method sends its arguments through the
 * inherited HttpClient and returns the server's reply. When the call throws, it returns a local
 * result with Msg set instead.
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
    /// 用户积分明细
    /// </summary>
    public class UserCreditDetailService : LogBaseRestClient
    {
        protected override string Controller => "UserCreditDetail";
        #region Post
        /// <summary>
        /// 新增用户积分明细
        /// </summary>
        /// <param name="pars">参数信息</param>
        /// <returns></returns>
        public EntityDto Add(UserCreditDetailAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增用户积分明细失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        /// <summary>
        /// userCreditId is a required int, while keyword and date are strings passed through
        /// without checks; size 0 is not replaced.
        /// </summary>
        public PagedList<UserCreditDetailDto> GetList(string keyword, int userCreditId, string date, int page, int size)
        {
            var et = new PagedList<UserCreditDetailDto>();
            try
            {
                // Arguments fill the placeholders in order; for example, userCreditId 3 with page
                // 1 and size 10 produces userCreditId=3 and page=1&size=10.
                et = HttpClient.GetForObject<PagedList<UserCreditDetailDto>>
                    (Method("GetList?keyword={keyword}&userCreditId={userCreditId}&date={date}&page={page}&size={size}"),
                        keyword, userCreditId, date, page, size);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "获取用户积分明细列表失败,请稍后重试.";
            }
            return et;
        }
        #endregion
    }
}

/*
 * Client for the WechatInfoRechargeLog endpoints: Add posts a recharge record and GetList pages
 * the records of one WechatInfo id. It mirrors WechatInfoLogService, differing only in controller
 * name, DTO types and messages. Failures come back as local results with Msg set rather than as
 * exceptions.
 */
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using JALNOREL.Log.Client;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 微信号资金变动日志
    /// </summary>
    public class WechatInfoRechargeLogService : LogBaseRestClient
    {
        protected override string Controller => "WechatInfoRechargeLog";
        #region Post
        /// <summary>
        /// 新增微信号充值记录
        /// </summary>
        /// <param name="pars">参数信息</param>
        /// <returns></returns>
        public EntityDto Add(WechatInfoRechargeLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增微信号充值记录失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        /// <summary>
        /// size is sent exactly as given, without the 0-to-20 substitution used by some sibling
        /// clients.
        /// </summary>
        public PagedList<WechatInfoRechargeLogDto> GetList(int wechatInfoId, int page, int size)
        {
            var et = new PagedList<WechatInfoRechargeLogDto>();
            try
            {
                et = HttpClient.GetForObject<PagedList<WechatInfoRechargeLogDto>>
                    (Method("GetList?wechatInfoId={wechatInfoId}&page={page}&size={size}"),
                        wechatInfoId, page, size);
                return et;
            }
            catch (Exception e)
            {
                // The exception text is not kept; only the fixed message is set.
                et.Msg = "获取微信号充值记录列表失败,请稍后重试.";
            }
            return et;
        }
        #endregion
    }
}

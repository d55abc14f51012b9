/*
 * Client for the WechatInfoLog endpoints: Add posts a log entry for a WechatInfo record and
 * GetList pages the entries of one such record. Both calls go through the inherited HttpClient,
 * and a thrown exception is turned into a local result with a fixed Msg.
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
    /// 微信号日志
    /// </summary>
    public class WechatInfoLogService : LogBaseRestClient
    {
        protected override string Controller => "WechatInfoLog";
        #region Post
        /// <summary>
        /// 新增微信号日志
        /// </summary>
        /// <param name="pars">参数信息</param>
        /// <returns></returns>
        public EntityDto Add(WechatInfoLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                // On success the server's EntityDto is returned; on failure MsgDetails holds the
                // exception message.
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增微信号日志失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        public PagedList<WechatInfoLogDto> GetList(int wechatInfoId, int page, int size)
        {
            var et = new PagedList<WechatInfoLogDto>();
            try
            {
                // wechatInfoId, page and size fill the three placeholders in that order; size 0 is
                // sent unchanged.
                et = HttpClient.GetForObject<PagedList<WechatInfoLogDto>>
                    (Method("GetList?wechatInfoId={wechatInfoId}&page={page}&size={size}"),
                        wechatInfoId, page, size);
                return et;
            }
            catch (Exception e)
            {
                et.Msg = "获取微信号日志列表失败,请稍后重试.";
            }
            return et;
        }
        #endregion
    }
}

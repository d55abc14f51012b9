/*
 * Sends order log entries to the log service in two ways: the static methods publish them as CAP
 * messages, and the instance methods post them over HTTP and return the result. The HTTP calls
 * combine the `Controller` override with the method name passed to `Method`.
 */
using System;
using JALNOREL.Utility.Domain;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract.PostDto;
using Spring.Rest.Client;
using Microsoft.Extensions.Configuration;
using DotNetCore.CAP;
using Microsoft.AspNetCore.Mvc;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// WebApi客户端 - 万里牛订单日志
    /// </summary>
    public class WanliNiuOrderInfoLogClient : LogBaseRestClient
    {
        #region 分布式订阅事件

        /// <summary>
        /// 添加万里牛订单日志
        /// </summary> 
        /// <param name="pars">参数</param>  
        public static void Add(ICapPublisher capPublisher, WanliNiuOrderInfoLogPostDto pars)
        {
            // Both arguments are checked before publishing, so nothing is sent when either is
            // null.
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }
            // The topic string must match the one the consumer subscribes to.
            capPublisher.Publish("JALNOREL.Log.WanliNiuOrderInfoLogAdd", pars);
        }

        /// <summary>
        /// 批量添加万里牛订单日志
        /// </summary> 
        /// <param name="pars">参数</param>  
        public static void BatchAdd(ICapPublisher capPublisher, WanliNiuOrderInfoLogBatchAddPostDto pars)
        {
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }
            // The whole batch goes out as one message. `Logs` itself is not checked, so a null or
            // empty list is still published.
            capPublisher.Publish("JALNOREL.Log.WanliNiuOrderInfoLogBatchAdd", pars);
        }
        #endregion

        #region Rest方法接口  
        /// <summary>
        /// Controller名称
        /// </summary>
        protected override string Controller => "WanliNiuOrderInfoLog";

        #region Add
        /// <summary>
        /// 添加万里牛订单日志
        /// </summary>
        /// <param name="pars">参数</param>
        public EntityDto Add([FromBody] WanliNiuOrderInfoLogPostDto pars)
        {
            // `Method` receives "Add", and the `EntityDto` comes from the response body.
            return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
        }
        #endregion
         
        #region 查询方法
        /// <summary>
        /// 获取万里牛订单日志信息集合
        /// </summary>
        /// <param name="pars">参数</param>
        public PagedList<WanliNiuOrderInfoLogDto> GetObjectListBySearch(WanliNiuOrderInfoLogSearchDto pars)
        {
            // The search is sent by POST, so paging, sorting and the id list travel in the body.
            return HttpClient.PostForObject<PagedList<WanliNiuOrderInfoLogDto>>(Method(nameof(GetObjectListBySearch)), pars);
        }
        #endregion
        #endregion
    }
}

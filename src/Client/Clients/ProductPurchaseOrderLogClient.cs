/*
 * Client for the ProductPurchaseOrderLog controller. Add, GetList and GetListByLevel each post a
 * DTO through the inherited HttpClient to the action named in base.Method and deserialize the
 * reply. GetList and GetListByLevel take the same search DTO and return the same page type, so the
 * only difference between them is the server action they call. The static Add publishes the post
 * DTO to a CAP topic instead, after rejecting a null publisher or payload.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 
    /// 表名：ProductPurchaseOrderLog，描述：产品采购单日志 功能生成器客户端
    /// 
    /// </summary>
    public class ProductPurchaseOrderLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ProductPurchaseOrderLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add([FromBody] ProductPurchaseOrderLogPostDto pars)
        {
            // The DTO is serialized as the POST body and the reply read back as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<ProductPurchaseOrderLogDto> GetList(ProductPurchaseOrderLogSearchDto pars)
        {
            // Filters go in the POST body; the reply is one PagedList page.
            return HttpClient.PostForObject<PagedList<ProductPurchaseOrderLogDto>>(base.Method("GetList"), pars);
        }

        /// <summary>
        /// 所有日志只查询批量日志（批量操作 id为自增ID ,一对一操作  id 为openid + 时间）
        /// </summary>  
        public PagedList<ProductPurchaseOrderLogDto> GetListByLevel(ProductPurchaseOrderLogSearchDto searchDto)
        {
            // Same request and reply types as GetList; which rows come back is decided by the
            // server's GetListByLevel action.
            return HttpClient.PostForObject<PagedList<ProductPurchaseOrderLogDto>>(base.Method("GetListByLevel"), searchDto);
        }

        #region CAP发布订阅新增日志方法
        /// <summary>
        /// 订单日志添加
        /// </summary>
        public static void Add(ICapPublisher capPublisher, ProductPurchaseOrderLogPostDto pars)
        {
            // Both checks throw a plain Exception, not ArgumentNullException, so handlers catching
            // argument exceptions will not catch them.
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // This client offers only a single-entry publish, so N log entries take N Publish
            // calls.
            capPublisher.Publish(MCConst.CapQueueName_ProductPurchaseOrderLogAdd, pars);
        }
        #endregion
    }
}

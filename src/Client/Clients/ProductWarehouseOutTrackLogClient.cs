/*
 * Reaches the ProductWarehouseOutTrackLog controller in two ways. Add and GetObjectListBySearch
 * post a DTO with the inherited HttpClient to the action named in base.Method and deserialize the
 * reply. The static Add and BatchAdd bypass HTTP: after rejecting a null publisher or payload,
 * they publish to distinct MCConst topic constants. The two paths share no state, so the static
 * methods work without a client instance.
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
    /// 表名：ProductWarehouseOutTrackLog，描述：ProductWarehouseOutTrackLog 功能生成器客户端
    /// 
    /// </summary>
    public class ProductWarehouseOutTrackLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ProductWarehouseOutTrackLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add([FromBody] ProductWarehouseOutTrackLogPostDto pars)
        {
            // The DTO becomes the POST body, and the reply is read as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 根据搜索条件获取对象分页列表
        /// </summary>
        public PagedList<ProductWarehouseOutTrackLogDto> GetObjectListBySearch(ProductWarehouseOutTrackLogSearchDto pars)
        {
            // Like the entry-track client, the action is GetObjectListBySearch rather than
            // GetList; the string sets the endpoint.
            return HttpClient.PostForObject<PagedList<ProductWarehouseOutTrackLogDto>>(base.Method("GetObjectListBySearch"), pars);
        }

        #region CAP发布订阅新增日志方法

        /// <summary>
        /// 添加产品出库跟踪日志
        /// </summary>
        public static void Add(ICapPublisher capPublisher, ProductWarehouseOutTrackLogPostDto pars)
        {
            // Publisher is validated before the payload; each failure throws a plain Exception
            // with a fixed message.
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // The single-entry topic constant is separate from the batch one below.
            capPublisher.Publish(MCConst.CapQueueName_ProductWarehouseOutTrackLogAdd, pars);
        }

        /// <summary>
        /// 批量添加对象
        /// </summary>
        public static void BatchAdd(ICapPublisher capPublisher, ProductWarehouseOutTrackLogBatchAddPostDto pars)
        {
            // Same guard order as Add: a null publisher is reported before a null batch.
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // The whole batch DTO goes out as one CAP message; the caller gets no result back.
            capPublisher.Publish(MCConst.CapQueueName_ProductWarehouseOutTrackLogBatchAdd, pars);
        }
        #endregion
    }
}

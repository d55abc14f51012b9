/*
 * Reaches the ProductWarehouseEntryTrackLog controller in two ways. Add and GetObjectListBySearch
 * post a DTO with the inherited HttpClient and return the deserialized reply. The list action is
 * named GetObjectListBySearch, not GetList, so the string passed to base.Method must match it. The
 * static Add and BatchAdd skip HTTP and publish their DTOs to two separate MCConst topic
 * constants, each after checking its arguments for null.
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
    /// 表名：ProductWarehouseEntryTrackLog，描述：产品入库跟踪日志 功能生成器客户端
    /// 
    /// </summary>
    public class ProductWarehouseEntryTrackLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ProductWarehouseEntryTrackLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add([FromBody] ProductWarehouseEntryTrackLogPostDto pars)
        {
            // Sends the entry as the POST body and reads the reply back as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 根据搜索条件获取对象分页列表
        /// </summary>
        public PagedList<ProductWarehouseEntryTrackLogDto> GetObjectListBySearch(ProductWarehouseEntryTrackLogSearchDto pars)
        {
            // The endpoint comes from the string GetObjectListBySearch, not from the method name,
            // so renaming the method alone would not change the request.
            return HttpClient.PostForObject<PagedList<ProductWarehouseEntryTrackLogDto>>(base.Method("GetObjectListBySearch"), pars);
        }

        #region CAP发布订阅新增日志方法

        /// <summary>
        /// 添加产品入库跟踪日志
        /// </summary>
        public static void Add(ICapPublisher capPublisher, ProductWarehouseEntryTrackLogPostDto pars)
        {
            // Checks run publisher first, then pars, so a null publisher is reported even when
            // pars is also null.
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // Single entries and batches go to different topic constants, so the two kinds of
            // message can be consumed separately.
            capPublisher.Publish(MCConst.CapQueueName_ProductWarehouseEntryTrackLogAdd, pars);
        }

        /// <summary>
        /// 批量添加对象
        /// </summary>
        public static void BatchAdd(ICapPublisher capPublisher, ProductWarehouseEntryTrackLogBatchAddPostDto pars)
        {
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // The batch DTO is published whole as one message, not as one message per entry.
            capPublisher.Publish(MCConst.CapQueueName_ProductWarehouseEntryTrackLogBatchAdd, pars);
        }
        #endregion
    }
}

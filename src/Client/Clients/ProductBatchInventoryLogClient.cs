/*
 * Sends ProductBatchInventoryLog requests over HTTP or through CAP. The instance methods post a
 * DTO with the HttpClient inherited from LogBaseRestClient to the action string passed to
 * base.Method, and return the reply deserialized as the requested type. The static overloads take
 * an ICapPublisher instead and publish the same post DTOs under topic constants from MCConst. They
 * need no client instance, never touch HttpClient and share no state with the HTTP path.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using Spring.Http.Converters.Json;
using Spring.Http.Converters;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 
    /// 表名：ProductBatchInventoryLog，描述：产品批次子任务日志 功能生成器客户端
    /// 
    /// </summary>
    public class ProductBatchInventoryLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "ProductBatchInventoryLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(ProductBatchInventoryLogAddPostDto pars)
        {
            // The DTO is sent as the POST body and the reply is read back as an EntityDto; pars is
            // not checked for null before sending.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 批量添加产品批次子任务日志
        /// </summary>
        public EntityDto BatchAdd(ProductBatchInventoryLogBatchAddPostDto pars)
        {
            // A whole batch goes out in one POST to BatchAdd and returns one EntityDto, not one
            // per entry.
            return HttpClient.PostForObject<EntityDto>(base.Method("BatchAdd"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<ProductBatchInventoryLogDto> GetList(ProductBatchInventoryLogSearchDto pars)
        {
            // Search filters travel in the POST body rather than the query string; the reply is a
            // single PagedList page.
            return HttpClient.PostForObject<PagedList<ProductBatchInventoryLogDto>>(base.Method("GetList"), pars);
        }

        #region CAP发布订阅新增日志方法
        /// <summary>
        /// Static overload of Add chosen by passing a publisher first; callers use it to log via a
        /// message instead of waiting on an HTTP reply.
        /// </summary>
        public static void Add(ICapPublisher capPublisher, ProductBatchInventoryLogAddPostDto pars)
        {
            // The publisher is checked before pars, so when both are null the caller sees the
            // injection message; both checks throw a plain Exception.
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if(pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // Nothing is returned, so unlike the HTTP Add the caller gets no EntityDto back.
            capPublisher.Publish(MCConst.CapQueueName_ProductBatchInventoryLogAdd, pars);
        }

        /// <summary>
        /// 批量添加产品批次子任务日志
        /// </summary>
        public static void BatchAdd(ICapPublisher capPublisher, ProductBatchInventoryLogBatchAddPostDto pars)
        {
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // Batches use their own topic constant, separate from the single-entry topic used by
            // Add.
            capPublisher.Publish(MCConst.CapQueueName_ProductBatchInventoryLogBatchAdd, pars);
        }
        #endregion
    }
}

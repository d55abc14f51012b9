/*
 * Client for the PromotionTTClueConversionLog controller. Add, BatchAdd and GetList post a DTO
 * through the inherited HttpClient to the action named in base.Method and deserialize the reply.
 * The static Add and BatchAdd publish the same post DTO types to CAP instead, after null checks.
 * The single and batch topic constants differ, and the batch DTO type is named with Batch rather
 * than BatchAdd.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 
    /// 表名：PromotionTTClueConversionLog，描述：PromotionTTClueConversionLog 功能生成器客户端
    /// 
    /// </summary>
    public class PromotionTTClueConversionLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "PromotionTTClueConversionLog"; } }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(PromotionTTClueConversionLogPostDto pars)
        {
            // The DTO is sent as the POST body, and the reply is an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// PromotionTTClueConversionLog--批量添加方法
        /// </summary>
        public EntityDto BatchAdd(PromotionTTClueConversionLogBatchPostDto pars)
        {
            // The whole batch is one POST to BatchAdd and yields one EntityDto for all entries.
            return HttpClient.PostForObject<EntityDto>(base.Method("BatchAdd"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<PromotionTTClueConversionLogDto> GetList(PromotionTTClueConversionLogSearchDto pars)
        {
            // Search filters go in the POST body, and one PagedList page is returned.
            return HttpClient.PostForObject<PagedList<PromotionTTClueConversionLogDto>>(base.Method("GetList"), pars);
        }

        #region CAP发布订阅新增日志方法
        /// <summary>
        /// Static overload of Add; passing a publisher selects the CAP path, and no reply comes
        /// back.
        /// </summary>
        public static void Add(ICapPublisher capPublisher, PromotionTTClueConversionLogPostDto pars)
        {
            // Publisher is checked first, so it is reported even when pars is also null; both
            // checks throw a plain Exception.
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // The topic is "JALNOREL.Log.PromotionTTClueConversionLog", without the Add suffix the
            // other clients use.
            capPublisher.Publish(MCConst.CapQueueName_PromotionTTClueConversionLog, pars);
        }

        /// <summary>
        /// 批量日志添加
        /// </summary>
        public static void BatchAdd(ICapPublisher capPublisher, PromotionTTClueConversionLogBatchPostDto pars)
        {
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // The batch DTO is published whole as one message, under a topic constant distinct
            // from the one Add uses.
            capPublisher.Publish(MCConst.CapQueueName_PromotionTTClueConversionLogBatch, pars);
        }
        #endregion
    }
}

/*
 * Client for the QcCenterLog controller. Get reads one record with an HTTP GET, and the other
 * instance methods post a DTO through the inherited HttpClient and deserialize the reply.
 * QcCenterLogProcess calls a separate server action that takes its own DTO type. The static Add
 * and BatchAdd publish their DTOs to two distinct MCConst topic constants through CAP, with no
 * client instance needed.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using System;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 
    /// 表名：QcCenterLog，描述：全国服务中心操作日志 功能生成器客户端
    /// 
    /// </summary>
    public class QcCenterLogClient : LogBaseRestClient
    {
        /// <summary>
        /// API的Controller名称
        /// </summary>
        protected override string Controller { get { return "QcCenterLog"; } }

        /// <summary>
        /// 查询对象
        /// </summary>
        public ResultTDto<QcCenterLogDto> Get(int id)
        {
            // GetForObject issues a GET, and Spring fills the {id} placeholder from the id
            // argument, so id 42 turns the action part into Get?id=42.
            return HttpClient.GetForObject<ResultTDto<QcCenterLogDto>>(Method("Get?id={id}"), id);
        }

        /// <summary>
        /// 新增对象
        /// </summary>
        public EntityDto Add(QcCenterLogAddPostDto pars)
        {
            // Sends the entry as the POST body and reads the reply as an EntityDto.
            return HttpClient.PostForObject<EntityDto>(base.Method("Add"), pars);
        }

        /// <summary>
        /// 批量新增全国服务中心
        /// </summary>        
        public EntityDto BatchAdd(QcCenterLogBatchAddPostDto pars)
        {
            // All entries go in one POST to BatchAdd, and one EntityDto comes back.
            return HttpClient.PostForObject<EntityDto>(base.Method("BatchAdd"), pars);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        public PagedList<QcCenterLogDto> GetList(QcCenterLogSearchDto pars)
        {
            // Filters go in the POST body; one PagedList page is returned.
            return HttpClient.PostForObject<PagedList<QcCenterLogDto>>(base.Method("GetList"), pars);
        }

        /// <summary>
        /// 外部调用申请流程接口
        /// </summary>   
        public EntityDto QcCenterLogProcess(QcCenterLogProcessPostDto pars)
        {
            // Posts to the QcCenterLogProcess action; the reply is an EntityDto like the other
            // writes.
            return HttpClient.PostForObject<EntityDto>(base.Method("QcCenterLogProcess"), pars);
        }

        #region CAP发布订阅新增日志方法
        /// <summary>
        /// Static overload of Add chosen by passing a publisher; it returns nothing.
        /// </summary>
        public static void Add(ICapPublisher capPublisher, QcCenterLogAddPostDto pars)
        {
            // The publisher is checked before pars, and each check throws a plain Exception with a
            // fixed message.
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // The single-entry topic constant differs from the batch one used in BatchAdd.
            capPublisher.Publish(MCConst.CapQueueName_QcCenterLogAdd, pars);
        }

        /// <summary>
        /// 批量添加全国服务中心日志
        /// </summary>
        public static void BatchAdd(ICapPublisher capPublisher, QcCenterLogBatchAddPostDto pars)
        {
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }
            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }

            // The batch DTO is published whole as one message, not one per entry.
            capPublisher.Publish(MCConst.CapQueueName_QcCenterLogBatchAdd, pars);
        }
        #endregion
    }
}

/*
 * Static queue-based writes for platform operate logs. Add and BatchAdd first reject a null
 * publisher or a null DTO with a plain Exception. They then publish the DTO to their MCConst
 * topic, with no HTTP call and no returned id.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract.PostDto;
using System;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    using ClientException = System.Exception;

    public partial class PlatformOperateLogClient
    {
        public static void Add(ICapPublisher capPublisher, PlatformOperateLogPostDto pars)
        {
            if (capPublisher is null) { throw new ClientException($"请先注入{nameof(ICapPublisher)}"); }

            if (pars is null) { throw new ClientException($"参数{nameof(pars)}不能为空"); }

            capPublisher.Publish(MCConst.CapQueueName_OperateLog, pars);
        }

        /// <summary>
        /// Batches use a topic separate from single entries, so each topic carries only one DTO
        /// type from this client.
        /// </summary>
        public static void BatchAdd(ICapPublisher capPublisher, PlatformOperateLogBatchAddPostDto pars)
        {
            if (capPublisher is null) { throw new ClientException($"请先注入{nameof(ICapPublisher)}"); }

            if (pars is null) { throw new ClientException($"参数{nameof(pars)}不能为空"); }

            capPublisher.Publish(MCConst.CapQueueName_OperateLogBatchAdd, pars);
        }
    }
}

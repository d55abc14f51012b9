/*
 * Adds static, queue-based writes to JDOrderTrackClient. Instead of an HTTP call, Add and BatchAdd
 * publish their DTO through a CAP publisher passed in by the caller, each to a fixed MCConst
 * topic. They return nothing, so the caller gets no id back.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract.PostDto;
using System;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    using ClientException = System.Exception;

    public partial class JDOrderTrackClient
    {
        public static void Add(ICapPublisher capPublisher, JDOrderTrackAddPostDto pars)
        {
            // ClientException is an alias for System.Exception, so both guards throw a plain
            // Exception before anything is published.
            if (capPublisher is null) { throw new ClientException($"请先注入{nameof(ICapPublisher)}"); }

            if (pars is null) { throw new ClientException($"参数{nameof(pars)}不能为空"); }

            capPublisher.Publish(MCConst.CapQueueName_JDOrderTrackAdd, pars);
        }

        public static void BatchAdd(ICapPublisher capPublisher, JDOrderTrackBatchAddPostDto pars)
        {
            if (capPublisher is null) { throw new ClientException($"请先注入{nameof(ICapPublisher)}"); }

            if (pars is null) { throw new ClientException($"参数{nameof(pars)}不能为空"); }

            capPublisher.Publish(MCConst.CapQueueName_JDOrderTrackBatchAdd, pars);
        }
    }
}

/*
 * The static publish path for packaging purchase-order logs. Add throws a plain Exception if the
 * CAP publisher or the DTO is null. Otherwise it publishes the DTO to its MCConst topic, with no
 * HTTP call and nothing returned.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract.PostDto;
using System;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    using ClientException = System.Exception;

    public partial class PackagingPurchaseOrderLogClient
    {
        public static void Add(ICapPublisher capPublisher, PackagingPurchaseOrderLogPostDto pars)
        {
            if (capPublisher is null) { throw new ClientException($"请先注入{nameof(ICapPublisher)}"); }

            if (pars is null) { throw new ClientException($"参数{nameof(pars)}不能为空"); }

            capPublisher.Publish(MCConst.CapQueueName_PackagingPurchaseOrderLogAdd, pars);
        }
    }
}

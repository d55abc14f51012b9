/*
 * Reaches CustomerInfoLog in two ways. The instance methods post to the HTTP service through the
 * injected HttpClient. The static Add and BatchAdd skip HTTP and instead publish the same DTOs as
 * CAP messages.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 客户信息日志客户端
    /// </summary>
    public class CustomerInfoLogClient : LogBaseRestClient
    {
        protected override string Controller => "CustomerInfoLog";

        public EntityDto Add(CustomerInfoLogAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public EntityDto BatchAdd(CustomerInfoLogBatchAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("BatchAdd"), pars);
        }

        public PagedList<CustomerInfoLogDto> GetList(CustomerInfoLogSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<CustomerInfoLogDto>>(Method("GetList"), pars);
        }

        /// <summary>
        /// This static overload is chosen by its ICapPublisher first argument and needs no client
        /// instance or HttpClient. A null publisher or a null pars throws a plain Exception before
        /// anything is published.
        /// </summary>
        public static void Add(DotNetCore.CAP.ICapPublisher capPublisher, CustomerInfoLogAddPostDto pars)
        {
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }

            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }
            // The queue name comes from MCConst, so a subscriber must listen on the same constant
            // to receive this message.
            capPublisher.Publish(MCConst.CapQueueName_CustomerInfoLogAdd, pars);
        }

        public static void BatchAdd(DotNetCore.CAP.ICapPublisher capPublisher, CustomerInfoLogBatchAddPostDto pars)
        {
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }

            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }
            capPublisher.Publish(MCConst.CapQueueName_CustomerInfoLogBatchAdd, pars);
        }
    }
}

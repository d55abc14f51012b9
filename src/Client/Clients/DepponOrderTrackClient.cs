/*
 * Talks to DepponOrderTrack over HTTP through Add and GetList. It also offers a static Add that
 * publishes a DepponOrderTrackAddPostDto as a CAP message instead of posting it.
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
    /// 德邦物流单推送客户端
    /// </summary>
    public class DepponOrderTrackClient : LogBaseRestClient
    {
        protected override string Controller => "DepponOrderTrack";

        public EntityDto Add(DepponOrderTrackAddPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
        }

        public PagedList<DepponOrderTrackDto> GetList(DepponOrderTrackSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<DepponOrderTrackDto>>(Method("GetList"), pars);
        }

        /// <summary>
        /// Throws a plain Exception when the publisher or pars is null, so nothing is published for
        /// incomplete input. Otherwise pars goes to the queue named by
        /// MCConst.CapQueueName_DepponOrderTrackAdd.
        /// </summary>
        public static void Add(DotNetCore.CAP.ICapPublisher capPublisher, DepponOrderTrackAddPostDto pars)
        {
            if (capPublisher == null)
            {
                throw new Exception("请先注入ICapPublisher");
            }

            if (pars == null)
            {
                throw new Exception("参数pars不能为空");
            }
            capPublisher.Publish(MCConst.CapQueueName_DepponOrderTrackAdd, pars);
        }
    }
}

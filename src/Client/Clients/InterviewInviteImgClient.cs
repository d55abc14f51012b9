/*
 * Adds or deletes InterviewInviteImg records on the log service, and both calls return the
 * service's ResultTDto<bool>. Delete sends the id as a GET query parameter rather than in a POST
 * body.
 */
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 面试通知书表达式客户端
    /// </summary>
    public class InterviewInviteImgClient : LogBaseRestClient
    {
        protected override string Controller => "InterviewInviteImg";

        public ResultTDto<bool> Add(InterviewInviteImgPostDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<bool>>(Method("Add"), pars);
        }
        public ResultTDto<bool> Delete(int id)
        {
            return HttpClient.GetForObject<ResultTDto<bool>>(Method("Delete?id={id}"), id);
        }
    }
}

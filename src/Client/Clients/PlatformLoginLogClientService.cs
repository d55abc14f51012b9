/*
 * Client for application login logs. AddOrUpdate posts a log entry, GetList reads a filtered page,
 * and Get fetches one entry by key. No method here catches exceptions, so a failed request reaches
 * the caller as an exception instead of as a DTO with a message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class PlatformLoginLogClientService : LogBaseRestClient
    {
        protected override string Controller => "PlatformLoginLog";

        /// <summary>
        /// 新增或修改应用登录日志
        /// </summary>
        public EntityDto AddOrUpdate(PlatformLoginLogPostDto pars)
        {
            // The DTO is posted unchanged to AddOrUpdate, and the server's EntityDto is returned.
            return this.HttpClient.PostForObject<EntityDto>(this.Method("AddOrUpdate"), pars);
        }

        /// <summary>
        /// 获取应用登录日志列表
        /// </summary>
        public PagedList<PlatformLoginLogDto> GetList(string account, PlatformTypeDto? platformType, LoginResultDto? loginResult, string date, int page, int size)
        {
            // Six values fill the six placeholders by position, and the nullable enum filters and
            // the date string are passed without conversion.
            return this.HttpClient.GetForObject<PagedList<PlatformLoginLogDto>>(this.Method("GetList?account={account}&platformType={platformType}&loginResult={loginResult}&date={date}&page={page}&size={size}"), account, platformType, loginResult, date, page, size);
        }

        /// <summary>
        /// 根据主键查询应用登录日志
        /// </summary>
        /// <param name="id">主键</param>
        public PlatformLoginLogDto Get(int id)
        {
            return this.HttpClient.GetForObject<PlatformLoginLogDto>(this.Method("Get?id={id}"), id);
        }
    }
}

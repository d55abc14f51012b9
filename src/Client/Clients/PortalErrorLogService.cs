/*
 * Client for the remote PortalErrorLog controller. Add posts one error record, and GetList fetches
 * a page of records filtered by keyword, controller, function, project and date. Both calls go
 * through the HttpClient and Method members inherited from LogBaseRestClient. Neither call lets an
 * exception escape; a failure comes back as a fresh result object carrying a fixed retry message.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 系统错误日志 Service 客户端
    /// </summary>
    public class PortalErrorLogService : LogBaseRestClient
    {
        /// <summary>
        /// The controller name supplied to the base client; each method here passes only its own
        /// action part to Method.
        /// </summary>
        protected override string Controller => "PortalErrorLog";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(PortalErrorLogAddPostDto pars)
        {
            // This is returned only if the POST throws. A successful reply is returned directly
            // from inside the try.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                // Every exception is swallowed here, so callers must inspect Msg and MsgDetails
                // rather than catch anything.
                res.Msg = "新增系统错误日志失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<PortalErrorLogDto> GetList(string keyword, string controller, string function, PortalProjectDto? portalProjectDto, string date, int page, int size)
        {
            PagedList<PortalErrorLogDto> res = new PagedList<PortalErrorLogDto>();
            try
            {
                // The doubled braces in the interpolated string produce literal placeholders such
                // as {keyword}, and the seven values follow in the same order as those
                // placeholders.
                res = HttpClient.GetForObject<PagedList<PortalErrorLogDto>>(Method($"{nameof(GetList)}?keyword={{keyword}}&controller={{controller}}&function={{function}}&portalProjectDto={{portalProjectDto}}&date={{date}}&page={{page}}&size={{size}}"), keyword, controller, function, portalProjectDto, date, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // If the GET throws, res is still the empty list created above because the
                // assignment never ran. Unlike Add, this method does not keep the exception text.
                res.Msg = "获取系统错误日志列表失败,请稍后重试.";
            }
            return res;
        }
    }
}

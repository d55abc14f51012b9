/*
 * Client for the remote ProjectLog controller. Add posts one project log entry, and GetList
 * fetches a page of entries for one object, chosen by its type and id, filtered by operation type
 * and date. Failures are caught and reported through Msg on a fresh result instead of being
 * thrown.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 项目管理日志 Service 客户端
    /// </summary>
    public class ProjectLogService : LogBaseRestClient
    {
        protected override string Controller => "ProjectLog";

        /// <summary>
        /// 新增
        /// </summary>
        public EntityDto Add(ProjectLogAddPostDto pars)
        {
            // This is returned only when the POST throws; on success the server's reply is
            // returned as is.
            EntityDto res = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method(nameof(Add)), pars);
            }
            catch (System.Exception ex)
            {
                res.Msg = "新增项目管理日志失败,请稍后重试.";
                res.MsgDetails = new List<string>() { ex.Message };
            }
            return res;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<ProjectLogDto> GetList(ProjectLogObjectTypeDto objectType,int objectId, ProjectLogOPTypeDto oPType, string date, int page, int size)
        {
            PagedList<ProjectLogDto> res = new PagedList<ProjectLogDto>();
            // A size of 0 becomes 20 before the request is built, so size=0 with page=2 asks for
            // page 2 of 20 rows.
            if (size == 0) { size = 20; }
            try
            {
                // The two enum values and the other four arguments fill the placeholders in the
                // order they appear in the template.
                res = HttpClient.GetForObject<PagedList<ProjectLogDto>>(Method($"{nameof(GetList)}?objectType={{objectType}}&objectId={{objectId}}&oPType={{oPType}}&date={{date}}&page={{page}}&size={{size}}"), objectType, objectId, oPType, date, page, size);
                return res;
            }
            catch (System.Exception)
            {
                // If the call fails, the empty list from the first line is returned with only this
                // message.
                res.Msg = "获取项目管理日志列表失败,请稍后重试.";
            }
            return res;
        }
    }
}


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 平台登录日志查询
    /// </summary>
    public class PlatformLoginLogSearchDto
    {
        /// <summary>
        /// 账户
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 平台类型
        /// </summary>
        public PlatformTypeDto? PlatformType { get; set; }
        /// <summary>
        /// 登录结果
        /// </summary>
        public LoginResultDto? LoginResult { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// 大小
        /// </summary>
        public int Size { get; set; }
    }
}


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 平台异常存储日志查询类
    /// </summary>
    public class PortalErrorLogSearchDto
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 控制器
        /// </summary>
        public string Controller { get; set; }
        /// <summary>
        /// 方法名称
        /// </summary>
        public string Function { get; set; }
        /// <summary>
        /// 所属项目
        /// </summary>
        public PortalProjectDto? PortalProject { get; set; }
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

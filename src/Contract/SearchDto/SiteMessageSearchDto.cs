using System;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 站内信日志查询 Search Argument Object
    /// </summary>
    public class SiteMessageSearchDto
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public SiteMessageTypeDto? Type { get; set; }

        /// <summary>
        /// 阅读状态
        /// </summary>
        public SiteMessageReadStatusDto? ReadStatus { get; set; }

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

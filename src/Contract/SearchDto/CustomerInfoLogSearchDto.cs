using System;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 客户档案日志查询 Search Argument Object
    /// </summary>
    public class CustomerInfoLogSearchDto
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 客户档案Id
        /// </summary>
        public int CustomerInfoId { get; set; }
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

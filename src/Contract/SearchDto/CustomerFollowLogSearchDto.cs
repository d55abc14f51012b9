using System;
using System.Collections.Generic;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 客户沟通日志（跟进记录）查询 Search Argument Object
    /// </summary>
    public class CustomerFollowLogSearchDto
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
        /// 员工ids
        /// </summary>
        public List<int> UserIds { get; set; }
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

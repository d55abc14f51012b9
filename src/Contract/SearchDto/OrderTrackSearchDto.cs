using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 订单物流查询 Search Argument Object
    /// </summary>
    public class OrderTrackSearchDto
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public int OrderInfoId { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// 大小
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// 日志级别
        /// </summary>
        public LogLevelDto? Level { get; set; }
    }
}

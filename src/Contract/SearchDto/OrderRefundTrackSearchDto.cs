using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 退款单物流查询 Search Argument Object
    /// </summary>
    public class OrderRefundTrackSearchDto
    {
        /// <summary>
        /// 退款单id
        /// </summary>
        public int OrderRefundId { get; set; }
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

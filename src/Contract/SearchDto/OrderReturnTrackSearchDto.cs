using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 退货单物流查询 Search Argument Object
    /// </summary>
    public class OrderReturnTrackSearchDto
    {
        /// <summary>
        /// 退货单Id
        /// </summary>
        public int OrderRerurnId { get; set; }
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

using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 防伪码日志查询 Search Argument Object
    /// </summary>
    public class ProductSerialCodeLogSearchDto
    {
        /// <summary>
        /// 防伪码Id
        /// </summary>
        public int ProductSerialCodeId { get; set; }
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

using System;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 营销预约日志查询 Search Argument Object
    /// </summary>
    public class PromotionTTClueLogSearchDto
    {
        /// <summary>
        /// 预约Id
        /// </summary>
        public int PromotionTTClueId { get; set; }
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

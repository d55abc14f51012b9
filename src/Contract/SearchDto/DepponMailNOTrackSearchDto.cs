using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 德邦运单物流查询 Search Argument Object
    /// </summary>
    public class DepponMailNOTrackSearchDto
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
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

using System;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 百度预约日志查询 Search Argument Object
    /// </summary>
    public class PromotionTTClueReserveLogSearchDto
    {
        /// <summary>
        /// 线索来源
        /// </summary>
        public int? ChannelType { get; set; }
        /// <summary>
        /// 部门ids
        /// </summary>
        public string DepartmentIds { get; set; }
        /// <summary>
        /// 顾问ID 网资销客的话，这是网资销客对接的staff编码
        /// </summary>
        public int? UserId { get; set; }
        /// <summary>
        /// 回访日期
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

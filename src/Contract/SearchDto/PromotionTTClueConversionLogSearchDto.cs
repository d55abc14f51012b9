using System;

using JALNOREL.Utility.Domain;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 营销接口行为日志查询 Search Argument Object
    /// </summary>
    public class PromotionTTClueConversionLogSearchDto
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingInfoDto PagingInfo { get; set; }
        /// <summary>
        /// 排序信息
        /// </summary>
        public OrderFieldDto OrderField { get; set; }
        /// <summary>
        /// 预约Id
        /// </summary>
        public string ClueId { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string ActionType { get; set; }

        /// <summary>
        /// 返回码
        /// </summary>
        public int? Code { get; set; }
    }
}

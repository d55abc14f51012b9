using JALNOREL.Utility.Domain;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 查询实体 - 万里牛订单日志
    /// </summary>
    public class WanliNiuOrderInfoLogSearchDto
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingInfoDto PagingInfo { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public OrderFieldDto OrderField { get; set; }
        /// <summary>
        /// 万里牛订单Id
        /// </summary>
        public int? WanliNiuOrderInfoId { get; set; }
        /// <summary>
        /// 万里牛订单Id 集合
        /// </summary>
        public List<int> WanliNiuOrderInfoIds { get; set; }
        /// <summary>
        /// 级别
        /// </summary>
        public LogLevelDto? Level { get; set; }
    }
}

using System;
using System.Collections.Generic;

using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 销售积分查询明细查询 Search Argument Object
    /// </summary>
    public class SaleCreditsDetailSearchDto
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
        /// 查找时间 从
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 查找时间 至
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 积分分组Id
        /// </summary>
        public int? UseDepartmentId { get; set; }
        /// <summary>
        /// 分组Id
        /// </summary>
        public int? GroupId { get; set; }
        /// <summary>
        /// 分组Ids
        /// </summary>
        public List<int> GroupIds { get; set; }
        /// <summary>
        /// 日志类型
        /// </summary>
        public SaleCreditsDetailTypeDto? DetailType { get; set; }
    }
}

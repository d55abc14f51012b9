using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 销售流水计划任务日志查询 Search Argument Object
    /// </summary>
    public class SaleTurnoverPlanLogSearchDto
    {
        /// <summary>
        /// 销售流水计划任务Id
        /// </summary>
        public int SaleTurnoverPlanId { get; set; } 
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

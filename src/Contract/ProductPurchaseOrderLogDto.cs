using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 采购订单日志 Output Data Transfer Object
    /// </summary>
    public class ProductPurchaseOrderLogDto
    {
        /// <summary>
        /// 采购订单Id
        /// </summary>
        public int ProductPurchaseOrderId { get; set; }
        /// <summary> 
        /// 操作人姓名 
        /// </summary>
        public string OPUser { get; set; }
        /// <summary> 
        /// 日志内容 
        /// </summary>
        public string Content { get; set; }
        /// <summary> 
        /// 日志添加时间 
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 日志级别
        /// </summary>
        public LogLevelDto Level { get; set; }
        /// <summary>
        /// 日志级别文本
        /// </summary>
        public string LevelText { get; set; }
    }
}

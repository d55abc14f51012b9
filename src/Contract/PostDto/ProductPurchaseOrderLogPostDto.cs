/*
 * Carries one log entry for a product purchase order, naming the order, the operator, the content,
 * the time and the level.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// OPUser and Content reject null or blank strings. ProductPurchaseOrderId and AddTime are
    /// non-nullable, so their [Required] never fails, even at 0 or default(DateTime).
    /// </summary>
    public class ProductPurchaseOrderLogPostDto
    {
        /// <summary>
        /// 所属产品采购Id
        /// </summary>
        [Required(ErrorMessage = "所属产品采购Id不能为空")]
        public int ProductPurchaseOrderId { get; set; }
        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        public string OPUser { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [Required(ErrorMessage = "内容不能为空")]
        public string Content { get; set; }
        /// <summary>
        /// 发生时间
        /// </summary>
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 级别
        /// </summary>
        public LogLevelDto Level { get; set; }
    }
}

/*
 * Carries one log entry for a packaging purchase order, recording who acted, what happened, when,
 * and at what level.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// [Required] on the int id and on AddTime passes for any value, since these types are never
    /// null. Only OPUser and Content reject null or blank strings.
    /// </summary>
    public class PackagingPurchaseOrderLogPostDto
    {
        /// <summary>
        /// 所属包材采购Id
        /// </summary>
        [Required(ErrorMessage = "所属包材采购Id不能为空")]
        public int PackagingPurchaseOrderId { get; set; }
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

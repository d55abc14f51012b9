/*
 * Carries one JdSoOrder sync record to the log service. Four identifying strings are [Required],
 * which rejects null, empty and whitespace-only values. Each capped string allows at most 100
 * characters, and null passes MaxLength, so the optional fields may be omitted. SyncRemark has no
 * length cap, and SyncTime keeps its initializer value when the sender does not set it. The
 * attributes take effect only where a validator runs over the object; setting properties here
 * enforces nothing.
 */
using JALNOREL.Utility.Domain;
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 京东订单传回情况记录
    /// </summary>
    public class JdSoOrderSyncLogPostDto
    {
        /// <summary>
        /// Nullable and without attributes, so leaving it unset passes validation and sends null
        /// rather than 0.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// 京东事业部编码
        /// </summary>
        [Required(ErrorMessage = "京东事业部编码不能为空")]
        [MaxLength(100, ErrorMessage = "京东事业部编码长度不能超过100")]
        public string JdDeptNo { get; set; }

        /// <summary>
        /// 京东库房编号
        /// </summary>
        [Required(ErrorMessage = "京东库房编号不能为空")]
        [MaxLength(100, ErrorMessage = "京东库房编号长度不能超过100")]
        public string JdWarehouseNo { get; set; }

        /// <summary>
        /// 京东销售出库单号
        /// </summary>
        [Required(ErrorMessage = "京东销售出库单号不能为空")]
        [MaxLength(100, ErrorMessage = "京东销售出库单号长度不能超过100")]
        public string JdSoOrderDeliveryNo { get; set; }

        /// <summary>
        /// 商家单号
        /// </summary>
        [Required(ErrorMessage = "商家单号不能为空")]
        [MaxLength(100, ErrorMessage = "商家单号长度不能超过100")]
        public string ErpDeliveryNo { get; set; }

        /// <summary>
        /// 所属销售平台
        /// </summary>
        [MaxLength(100, ErrorMessage = "所属销售平台长度不能超过100")]
        public string SalesPlatformSource { get; set; }

        /// <summary>
        /// 销售平台单号
        /// </summary>
        [MaxLength(100, ErrorMessage = "销售平台单号长度不能超过100")]
        public string SalesPlatformDeliveryNo { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        [MaxLength(100, ErrorMessage = "物流单号长度不能超过100")]
        public string WaybillNo { get; set; }

        /// <summary>
        /// 系统订单编号
        /// </summary>
        [MaxLength(100, ErrorMessage = "系统订单编号长度不能超过100")]
        public string SysOrderNumber { get; set; }

        /// <summary>
        /// 同步结果
        /// </summary>
        public JdSoOrderSyncResultDto SyncResult { get; set; }

        /// <summary>
        /// 同步备注
        /// </summary>
        public string SyncRemark { get; set; }

        /// <summary>
        /// 同步人员
        /// </summary>
        [MaxLength(100, ErrorMessage = "同步人员长度不能超过100")]
        public string SyncUser { get; set; }

        /// <summary>
        /// 同步时间
        /// </summary>
        public DateTime SyncTime { get; set; } = new DateTime(1900, 1, 1);
    }
}

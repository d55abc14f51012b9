using System;

using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 京东出库单同步日志 Output Data Transfer Object
    /// </summary>
    public class JdSoOrderSyncLogDto
    {
        /// <summary>
        /// 日志Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 部门编号
        /// </summary>
        public string JdDeptNo { get; set; }
        /// <summary>
        /// 仓编号
        /// </summary>
        public string JdWarehouseNo { get; set; }
        /// <summary>
        /// 京东出库单编号(同步平台编号)
        /// </summary>
        public string JdSoOrderDeliveryNo { get; set; }
        /// <summary>
        /// ERP出库单编号
        /// </summary>
        public string ErpDeliveryNo { get; set; }
        /// <summary>
        /// 销售平台来源
        /// </summary>
        public string SalesPlatformSource { get; set; }
        /// <summary>
        /// 销售平台单号
        /// </summary>
        public string SalesPlatformDeliveryNo { get; set; }
        /// <summary>
        /// 物流运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 系统订单单号
        /// </summary>
        public string SysOrderNumber { get; set; }
        /// <summary>
        /// 同步结果
        /// </summary> 
        public JdSoOrderSyncResultDto SyncResult { get; set; }
        /// <summary>
        /// 同步结果文本
        /// </summary>
        public string SyncResultText { get; set; }
        /// <summary>
        /// 同步备注（日志）
        /// </summary>
        public string SyncRemark { get; set; }
        /// <summary> 
        /// 操作人姓名 
        /// </summary>
        public string SyncUser { get; set; }
        /// <summary> 
        /// 日志时间 
        /// </summary>
        public DateTime SyncTime { get; set; } = new DateTime(1900, 1, 1);
    }
}

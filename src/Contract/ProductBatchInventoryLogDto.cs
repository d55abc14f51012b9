using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 批次库存日志 OutputDataTransferObject
    /// </summary>
    public class ProductBatchInventoryLogDto
    {
        /// <summary>
        /// 库存日志表
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 批次库存Id
        /// </summary>
        public  int ProductBatchInventoryId { get; set; }
        /// <summary>
        /// 实物库存变更值
        /// </summary>
        public  int RealInventoryChangeVal { get; set; }
        /// <summary>
        /// 可用库存变更值
        /// </summary>
        public  int UseInventoryChangeVal { get; set; }
        /// <summary>
        /// 变更备注
        /// </summary>
        public  string ChangeNote { get; set; }
        /// <summary>
        /// 变更人姓名
        /// </summary>
        public  string OPUserName { get; set; }
        /// <summary>
        /// 变更时间
        /// </summary>
        public  DateTime OPTime { get; set; }
        /// <summary>
        /// 虚拟出库时间
        /// </summary>
        public DateTime? VirtualOpTime { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseInfoName { get; set; }
        /// <summary>
        /// 批次Id
        /// </summary>
        public int ProductBatchId { get; set; }
    }
}

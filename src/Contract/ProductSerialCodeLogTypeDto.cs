namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 批次日志类型
    /// </summary>
    public enum ProductSerialCodeLogTypeDto
    {
        /// <summary>
        /// 生成批次
        /// </summary>
        [System.ComponentModel.Description("生成批次")]
        BatchCreated,
        /// <summary>
        /// 批次入库
        /// </summary>
        [System.ComponentModel.Description("批次入库")]
        WarehouseEntry,
        /// <summary>
        /// 产品出库
        /// </summary>
        [System.ComponentModel.Description("产品出库")]
        Sold,
        /// <summary>
        /// 封杀
        /// </summary>
        [System.ComponentModel.Description("封杀")]
        Block
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 德邦快运运单状态
    /// </summary>
    public enum DepponMailNoStatusDto
    {
        /// <summary>
        /// 等待揽收
        /// </summary>
        [System.ComponentModel.Description("等待揽收")]
        Printed,
        /// <summary>
        /// 已揽收
        /// </summary>
        [System.ComponentModel.Description("已揽收")]
        GOT,
        /// <summary>
        /// 转运到达
        /// </summary>
        [System.ComponentModel.Description("转运到达")]
        ARRIVAL,
        /// <summary>
        /// 转运出发
        /// </summary>
        [System.ComponentModel.Description("转运出发")]
        DEPARTURE,
        /// <summary>
        /// 正在派送
        /// </summary>
        [System.ComponentModel.Description("正在派送")]
        SENT_SCAN,
        /// <summary>
        /// 已签收
        /// </summary>
        [System.ComponentModel.Description("已签收")]
        SIGNED,
        /// <summary>
        /// 滞留,延时派送
        /// </summary>
        [System.ComponentModel.Description("滞留,延时派送")]
        ERROR,
        /// <summary>
        /// 客户拒签
        /// </summary>
        [System.ComponentModel.Description("客户拒签")]
        FAILED,
        /// <summary>
        /// 已回收
        /// </summary>
        [System.ComponentModel.Description("已回收")]
        Canceller
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 京东出库单同步结果
    /// </summary>
    public enum JdSoOrderSyncResultDto
    {
        /// <summary>
        /// 成功
        /// </summary>
        [System.ComponentModel.Description("成功")]
        Success,
        /// <summary>
        /// 失败
        /// </summary>
        [System.ComponentModel.Description("失败")]
        Failed
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 问题件处理状态
    /// </summary>
    public enum QcStatusDto
    {
        /// <summary>
        /// 未处理
        /// </summary>
        [System.ComponentModel.Description("未处理")]
        UnProcessed,
        /// <summary>
        /// 已处理
        /// </summary>
        [System.ComponentModel.Description("已处理")]
        Processed
    }
}

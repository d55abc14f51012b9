namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogLevelDto
    {
        /// <summary>
        /// 普通
        /// </summary>
        [System.ComponentModel.Description("普通")]
        Ordinary,
        /// <summary>
        /// 内部
        /// </summary>
        [System.ComponentModel.Description("内部")]
        Internal
    }
}

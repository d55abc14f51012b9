namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 定时任务执行结果
    /// </summary>
    public enum ScheduledTaskRunStatusDto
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

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 定时任务状态
    /// </summary>
    public enum ScheduledTaskStatusDto
    {
        /// <summary>
        /// 待执行
        /// </summary>
        [System.ComponentModel.Description("待执行")]
        Waiting,
        /// <summary>
        /// 已执行
        /// </summary>
        [System.ComponentModel.Description("已执行")]
        Completed,
        /// <summary>
        /// 执行失败
        /// </summary>
        [System.ComponentModel.Description("执行失败")]
        Failed,
        /// <summary>
        /// 已取消
        /// </summary>
        [System.ComponentModel.Description("已取消")]
        Canceled
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 定时任务类型
    /// </summary>
    public enum ScheduledTaskTypeDto
    {
        /// <summary>
        /// 站内信
        /// </summary>
        [System.ComponentModel.Description("站内信")]
        SiteMessage,
        /// <summary>
        /// 短信
        /// </summary>
        [System.ComponentModel.Description("短信")]
        SMS,
        /// <summary>
        /// 自定义
        /// </summary>
        [System.ComponentModel.Description("自定义")]
        Custom
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 站内消息类型
    /// </summary>
    public enum SiteMessageTypeDto
    {
        /// <summary>
        /// 系统消息
        /// </summary>
        [System.ComponentModel.Description("系统消息")]
        System,
        /// <summary>
        /// 通知
        /// </summary>
        [System.ComponentModel.Description("通知")]
        Notice,
        /// <summary>
        /// 提醒
        /// </summary>
        [System.ComponentModel.Description("提醒")]
        Remind
    }
}

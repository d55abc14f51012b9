namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 站内消息阅读状态
    /// </summary>
    public enum SiteMessageReadStatusDto
    {
        /// <summary>
        /// 未读
        /// </summary>
        [System.ComponentModel.Description("未读")]
        UnRead,
        /// <summary>
        /// 已读
        /// </summary>
        [System.ComponentModel.Description("已读")]
        Read
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 短信发送结果
    /// </summary>
    public enum SMSSendResultDto
    {
        /// <summary>
        /// 发送中
        /// </summary>
        [System.ComponentModel.Description("发送中")]
        Sending,
        /// <summary>
        /// 发送成功
        /// </summary>
        [System.ComponentModel.Description("发送成功")]
        Success,
        /// <summary>
        /// 发送失败
        /// </summary>
        [System.ComponentModel.Description("发送失败")]
        Failed
    }
}

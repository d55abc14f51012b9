namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 最新面试结果
    /// </summary>
    public enum InterviewInviteLogResultDto
    {
        /// <summary>
        /// 未面试
        /// </summary>
        [System.ComponentModel.Description("未面试")]
        NotYet,
        /// <summary>
        /// 待定
        /// </summary>
        [System.ComponentModel.Description("待定")]
        Unknown,
        /// <summary>
        /// 面试通过
        /// </summary>
        [System.ComponentModel.Description("面试通过")]
        Pass,
        /// <summary>
        /// 面试不通过
        /// </summary>
        [System.ComponentModel.Description("面试不通过")]
        Fail,
    }
}

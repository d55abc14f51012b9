namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 评价状态
    /// </summary>
    public enum EvaluateStatusDto
    {
        /// <summary>
        /// 未评价
        /// </summary>
        [System.ComponentModel.Description("未评价")]
        NotEvaluate,
        /// <summary>
        /// 已评价
        /// </summary>
        [System.ComponentModel.Description("已评价")]
        Evaluated
    }
}

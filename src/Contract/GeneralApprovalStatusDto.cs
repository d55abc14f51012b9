namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 通用审批状态
    /// </summary>
    public enum GeneralApprovalStatusDto
    {
        /// <summary>
        /// 等待审核
        /// </summary>
        [System.ComponentModel.Description("等待审核")]
        WaitForApproval,
        /// <summary>
        /// 审核通过
        /// </summary>
        [System.ComponentModel.Description("审核通过")]
        Approved,
        /// <summary>
        /// 审核拒绝
        /// </summary>
        [System.ComponentModel.Description("审核拒绝")]
        Rejected,
        /// <summary>
        /// 作废
        /// </summary>
        [System.ComponentModel.Description("手动作废")]
        Invalid
    }
}

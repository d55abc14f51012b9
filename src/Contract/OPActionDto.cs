namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 操作行为
    /// </summary>
    public enum OPActionDto
    {
        /// <summary>
        /// 生成
        /// </summary>
        [System.ComponentModel.Description("生成")]
        Create,     
        /// <summary>
        /// 提交审批
        /// </summary>
        [System.ComponentModel.Description("提交审核")]
        Submit,
        /// <summary>
        /// 修改结算
        /// </summary>
        [System.ComponentModel.Description("修改结算")]
        Modify,
        /// <summary>
        /// 撤回审批
        /// </summary>
        [System.ComponentModel.Description("撤回审核")]
        Withdraw,
        /// <summary>
        /// 通过审批
        /// </summary>
        [System.ComponentModel.Description("通过审核")]
        Pass,
        /// <summary>
        /// 拒绝审批
        /// </summary>
        [System.ComponentModel.Description("拒绝审核")]
        Reject,
        /// <summary>
        /// 确认结算
        /// </summary>
        [System.ComponentModel.Description("确认结算")]
        Complete
    }
}

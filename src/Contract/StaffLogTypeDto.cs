namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 员工日志类型
    /// </summary>
    public enum StaffLogTypeDto
    {
        /// <summary>
        /// 提交
        /// </summary>
        [System.ComponentModel.Description("提交")]
        Submit,
        /// <summary>
        /// 恢复
        /// </summary>
        [System.ComponentModel.Description("恢复")]
        Restore
    }
}

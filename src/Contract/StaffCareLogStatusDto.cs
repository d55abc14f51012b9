namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 员工状态
    /// </summary>
    public enum StaffCareLogStatusDto
    {
        /// <summary>
        /// 试用
        /// </summary>
        [System.ComponentModel.Description("试用")]
        Probation,
        /// <summary>
        /// 正式
        /// </summary>
        [System.ComponentModel.Description("正式")]
        Regular,
        /// <summary>
        /// 离职
        /// </summary>
        [System.ComponentModel.Description("离职")]
        Resigned
    }
}

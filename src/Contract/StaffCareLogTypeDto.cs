namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 员工关怀类型
    /// </summary>
    public enum StaffCareLogTypeDto
    {
        /// <summary>
        /// 日常关怀
        /// </summary>
        [System.ComponentModel.Description("日常关怀")]
        Daily,
        /// <summary>
        /// 入职关怀
        /// </summary>
        [System.ComponentModel.Description("入职关怀")]
        Entry,
        /// <summary>
        /// 转正关怀
        /// </summary>
        [System.ComponentModel.Description("转正关怀")]
        TurnPositive,
        /// <summary>
        /// 离职关怀
        /// </summary>
        [System.ComponentModel.Description("离职关怀")]
        Resignation
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 员工关怀评分
    /// </summary>
    public enum StaffCareLogScoreDto
    {
        /// <summary>
        /// 未评分
        /// </summary>
        [System.ComponentModel.Description("未评分")]
        UnScored,
        /// <summary>
        /// 差
        /// </summary>
        [System.ComponentModel.Description("差")]
        Poor,
        /// <summary>
        /// 一般
        /// </summary>
        [System.ComponentModel.Description("一般")]
        Average,
        /// <summary>
        /// 良好
        /// </summary>
        [System.ComponentModel.Description("良好")]
        Good,
        /// <summary>
        /// 优秀
        /// </summary>
        [System.ComponentModel.Description("优秀")]
        Excellent
    }
}

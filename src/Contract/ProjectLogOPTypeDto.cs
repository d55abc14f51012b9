namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 项目日志操作类型
    /// </summary>
    public enum ProjectLogOPTypeDto
    {
        /// <summary>
        /// 属性变更
        /// </summary>
        [System.ComponentModel.Description("变更")]
        Change = 0,
        /// <summary>
        /// 添加备注
        /// </summary>
        [System.ComponentModel.Description("备注")]
        Note = 1,
    }
}

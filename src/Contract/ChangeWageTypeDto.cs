namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 变薪原因类型
    /// </summary>
    public enum ChangeWageTypeDto
    {
        /// <summary>
        /// 新员工入职
        /// </summary>
        [System.ComponentModel.Description("新员工入职")]
        Join,
        /// <summary>
        /// 转正
        /// </summary>
        [System.ComponentModel.Description("转正")]
        FullJoin,
        /// <summary>
        /// 调薪
        /// </summary>
        [System.ComponentModel.Description("调薪")]
        ChangeWage,
    }
}

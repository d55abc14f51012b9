namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 项目日志类型
    /// </summary>
    public enum ProjectLogObjectTypeDto
    {
        /// <summary>
        /// 项目
        /// </summary>
        [System.ComponentModel.Description("项目")]
        Project = 0,
        /// <summary>
        /// 任务
        /// </summary>
        [System.ComponentModel.Description("任务")]
        Task = 1,
        /// <summary>
        /// Bug
        /// </summary>
        [System.ComponentModel.Description("Bug")]
        Bug = 2,
        /// <summary>
        /// 模块
        /// </summary>
        [System.ComponentModel.Description("项目模块")]
        Module = 3,
        /// <summary>
        /// 测试报告
        /// </summary>
        [System.ComponentModel.Description("测试报告")]
        TestReport = 4
    }
}

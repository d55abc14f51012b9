namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 火花计划事件执行状态
    /// </summary>
    public enum SparkEventScheduleStatusDto
    {
        /// <summary>
        /// 未开始
        /// </summary>
        [System.ComponentModel.Description("未开始")]
        NotStarted,
        /// <summary>
        /// 进行中
        /// </summary>
        [System.ComponentModel.Description("进行中")]
        Started,
        /// <summary>
        /// 已超时
        /// </summary>
        [System.ComponentModel.Description("已超时")]
        TimeOut,
        /// <summary>
        /// 已完成
        /// </summary>
        [System.ComponentModel.Description("已完成")]
        Completed,
        /// <summary>
        /// 已结束
        /// </summary>
        [System.ComponentModel.Description("已结束")]
        Ended
    }
}

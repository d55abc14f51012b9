namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 面试状态
    /// </summary>
    public enum InterviewStatusDto
    {
        /// <summary>
        /// 未打分
        /// </summary>
        [System.ComponentModel.Description("未打分")]
        NotScore,
        /// <summary>
        /// 1分
        /// </summary>
        [System.ComponentModel.Description("1分")]
        One ,
        /// <summary>
        /// 2分
        /// </summary>
        [System.ComponentModel.Description("2分")]
        Two ,
        /// <summary>
        /// 3分
        /// </summary>
        [System.ComponentModel.Description("3分")]
        Three ,
        /// <summary>
        /// 4分
        /// </summary>
        [System.ComponentModel.Description("4分")]
        Four ,
        /// <summary>
        /// 5分
        /// </summary>
        [System.ComponentModel.Description("5分")]
        Five ,

    }
}

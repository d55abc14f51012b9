namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 顺丰面单状态
    /// </summary>
    public enum SFMailNoStatusDto
    {
        /// <summary>
        /// 已打印
        /// </summary>
        [System.ComponentModel.Description("已打印")]
        Printed,
        /// <summary>
        /// 已揽收
        /// </summary>
        [System.ComponentModel.Description("已揽收")]
        Got,
        /// <summary>
        /// 运输中
        /// </summary>
        [System.ComponentModel.Description("运输中")]
        InTransit,
        /// <summary>
        /// 正在派送
        /// </summary>
        [System.ComponentModel.Description("正在派送")]
        Delivering,
        /// <summary>
        /// 已签收
        /// </summary>
        [System.ComponentModel.Description("已签收")]
        Signed
    }
}

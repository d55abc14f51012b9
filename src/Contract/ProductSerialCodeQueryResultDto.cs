namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 批号查询结果
    /// </summary>
    public enum ProductSerialCodeQueryResultDto
    {
        /// <summary>
        /// 成功
        /// </summary>
        [System.ComponentModel.Description("查询成功")]
        Success,
        /// <summary>
        /// 失败
        /// </summary>
        [System.ComponentModel.Description("查询失败")]
        Fail
    }
}

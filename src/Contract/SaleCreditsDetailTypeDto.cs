namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 销售积分明细类型
    /// </summary>
    public enum SaleCreditsDetailTypeDto
    {
        /// <summary>
        /// 增加
        /// </summary>
        [System.ComponentModel.Description("增加")]
        Add,
        /// <summary>
        /// 扣减
        /// </summary>
        [System.ComponentModel.Description("扣减")]
        Deduct
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 供应商财务流水业务类型
    /// </summary>
    public enum SupplierFinanceLogTypeDto
    {
        /// <summary>
        /// 付款
        /// </summary>
        [System.ComponentModel.Description("付款")]
        Payment,
        /// <summary>
        /// 退款
        /// </summary>
        [System.ComponentModel.Description("退款")]
        Refund,
        /// <summary>
        /// 扣款
        /// </summary>
        [System.ComponentModel.Description("扣款")]
        Deduction
    }
}

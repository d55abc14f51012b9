namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 问题件类型
    /// </summary>
    public enum QcTypeDto
    {
        /// <summary>
        /// 未分类
        /// </summary>
        [System.ComponentModel.Description("未分类")]
        None=0,
        /// <summary>
        /// 线索类
        /// </summary>
        [System.ComponentModel.Description("线索类")]
        Clue=1,
        /// <summary>
        /// 订单类
        /// </summary>
        [System.ComponentModel.Description("订单类")]
        Order=2,
        /// <summary>
        /// 销售人员类
        /// </summary>
        [System.ComponentModel.Description("销售人员类")]
        Seller=3,
        /// <summary>
        /// 客户类
        /// </summary>
        [System.ComponentModel.Description("客户类")]
        Customer=4
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperateTypeDto
    {
        /// <summary>
        /// 新增
        /// </summary>
        [System.ComponentModel.Description("新增")]
        Add=0,
        /// <summary>
        /// 修改
        /// </summary>
        [System.ComponentModel.Description("修改")]
        Change=1,
        /// <summary>
        /// 删除
        /// </summary>
        [System.ComponentModel.Description("删除")]
        Delete=2,
    }
}

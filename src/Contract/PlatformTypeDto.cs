namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 操作平台
    /// </summary>
    public enum PlatformTypeDto
    {
        /// <summary>
        /// 后台管理
        /// </summary>
        [System.ComponentModel.Description("后台管理")]
        Admin=0,
        /// <summary>
        /// 业务平台
        /// </summary>
        [System.ComponentModel.Description("业务平台")]
        Sale=1,
        /// <summary>
        /// 分销平台
        /// </summary>
        [System.ComponentModel.Description("分销平台")]
        Distribution=2,
        /// <summary>
        /// 福利社
        /// </summary>
        [System.ComponentModel.Description("福利社")]
        StaffMall=3
    }
}

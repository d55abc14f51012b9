namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 登陆结果
    /// </summary>
    public enum LoginResultDto
    {
        /// <summary>
        /// 成功
        /// </summary>
        [System.ComponentModel.Description("成功")]
        Success,
        /// <summary>
        /// 账号不存在
        /// </summary>
        [System.ComponentModel.Description("账号不存在")]
        AccountNotExist,
        /// <summary>
        /// 密码错误
        /// </summary>
        [System.ComponentModel.Description("密码错误")]
        PassFail,
        /// <summary>
        /// 账号停用
        /// </summary>
        [System.ComponentModel.Description("账号停用")]
        AccountDisabled,
        /// <summary>
        /// 无权登录
        /// </summary>
        [System.ComponentModel.Description("无权登录")]
        AccessDenied
    }
}

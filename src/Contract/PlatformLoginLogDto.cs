/*
 * Holds one sign-in attempt on a platform: the account, the password tried, the time, IP and
 * location, and the result, with a display string beside each enum. Most strings start empty, and
 * LoginTime starts at the fixed value from its initializer rather than DateTime.MinValue, so an
 * unset time shows as that early date. An obsolete derived type adds a nullable Id and
 * operation-result fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 统一登录日志 Simple
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// </summary>
    public class PlatformLoginLogDto
    {
        #region 1.基础属性

        /// <summary>
        /// Defaults to 0; the obsolete derived type hides it with a nullable Id of its own.
        /// </summary>
        public int Id { get; set; }

        /// <summary>平台类型</summary>
        public PlatformTypeDto PlatformType { get; set; }

        /// <summary>平台类型字符串</summary>
        public System.String PlatformTypeText { get; set; }

        /// <summary> 登录账号 </summary>
        public string Account { get; set; } = string.Empty;

        /// <summary>尝试密码</summary>
        public string TryPass { get; set; } = string.Empty;

        /// <summary>登录时间</summary>
        public System.DateTime LoginTime { get; set; } = new System.DateTime(1900, 1, 1);

        /// <summary>登录IP</summary>
        public string LoginIP { get; set; } = string.Empty;

        /// <summary>登录位置</summary>
        public string LoginLocation { get; set; } = string.Empty;

        /// <summary>登录结果</summary>
        public LoginResultDto LoginResult { get; set; }

        /// <summary>登录结果字符串</summary>
        public System.String LoginResultText { get; set; }

        /// <summary>备注</summary>
        public string Note { get; set; } = string.Empty;

        #endregion

    }

    /// <summary>
    /// 统一登录日志 Simple对象 方便使用
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// 目的是和DTO_Old对象分开
    /// </summary>
    [System.Obsolete]
    public class PlatformLoginLogDto_Old : PlatformLoginLogDto
    {
        #region 1.辅助属性

        /// <summary>
        /// A separate nullable property that hides the base int Id: through this type it reads null
        /// until set, while the base Id keeps its own value.
        /// </summary>
        public System.Int32? Id { get; set; }

        public System.Boolean OperationStatus { get; set; }

        public System.String Msg { get; set; }

        /// <summary>
        /// Null until assigned, since it has no initializer.
        /// </summary>
        public List<string> MsgDetails { get; set; }

        #endregion

    }
}

/*
 * Describes one platform login attempt: the platform, the account and attempted password, the
 * result, the time, and the source IP and location. Data annotations reject the model if a
 * required string is null, empty or whitespace, or if a limited string is longer than 400
 * characters. For enum and DateTime members, [Required] never fails, because a value type always
 * holds a value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JALNOREL.Utility;

namespace JALNOREL.Log.Contract.PostDto
{
    public class PlatformLoginLogPostDto
    {
        /// <summary>
        /// Nullable, so a request can leave it out.
        /// </summary>
        public int? Id { get; set; }
        [Required(ErrorMessage = "登录平台不能为空")]
        public PlatformTypeDto PlatformType { get; set; }
        [Required(ErrorMessage = "登录账号不能为空")]
        [MaxLength(400, ErrorMessage = "登录账号长度不能超过400")]
        public string Account { get; set; } = string.Empty;
        [Required(ErrorMessage = "尝试密码不能为空")]
        [MaxLength(400, ErrorMessage = "尝试密码长度不能超过400")]
        public string TryPass { get; set; } = string.Empty;
        [Required(ErrorMessage = "登录结果不能为空")]
        public LoginResultDto LoginResult { get; set; }
        [Required(ErrorMessage = "登录时间不能为空")]
        public DateTime LoginTime { get; set; } = new(1900, 1, 1);
        [Required(ErrorMessage = "登录IP不能为空")]
        [MaxLength(400, ErrorMessage = "登录IP长度不能超过400")]
        public string LoginIP { get; set; } = string.Empty;
        /// <summary>
        /// Optional, but limited to 400 characters when given.
        /// </summary>
        [MaxLength(400, ErrorMessage = "登录归属地长度不能超过400")]
        public string LoginLocation { get; set; } = string.Empty;
        /// <summary>
        /// No length limit is applied here.
        /// </summary>
        public string Note { get; set; } = string.Empty;
    }
}

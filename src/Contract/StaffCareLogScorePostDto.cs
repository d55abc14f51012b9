using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// Request to score a staff care log entry. By its own comment, OPType 1 means a first score
    /// and 2 means a rescore. Required on an int or DateTime always passes, because the default 0
    /// or MinValue is not null. Only UserName is really checked as present, with a maximum of 160
    /// characters. Note defaults to an empty string, never null.
    /// </summary>
    public class StaffCareLogScorePostDto
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        [Required(ErrorMessage = "日志ID不能为空")]
        public virtual int Id { get; set; }
        /// <summary>
        /// 操作类型（1 日志打分 2 重新打分）
        /// </summary>
        [Required(ErrorMessage = "操作类型")]
        public virtual int OPType { get; set; }

        /// <summary>
        /// 打分
        /// </summary>
        public StaffCareLogScoreDto Score { get; set; }

        /// <summary>
        /// 录入日期 
        /// </summary>
        [Required(ErrorMessage = "录入日期不能为空")]
        public virtual DateTime OPTime { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        [Required(ErrorMessage = "操作人ID不能为空")]
        public virtual int UserId { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        [Required(ErrorMessage = "操作人姓名不能为空")]
        [MaxLength(160, ErrorMessage = "操作人姓名长度不能超过160")]
        public virtual string UserName { get; set; }

        /// <summary>
        /// 备注 操作日志内容
        /// <remarks>默认值: </remarks>
        /// </summary>
        public virtual string Note { get; set; } = string.Empty;
    }
}

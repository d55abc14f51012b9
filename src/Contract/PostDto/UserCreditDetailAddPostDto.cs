using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 用户积分细则新增对象
    /// </summary>
    public class UserCreditDetailAddPostDto
    {
        /// <summary>
        /// 用户积分Id
        /// </summary>
        [Required(ErrorMessage = "用户积分Id不能为空")]
        public int UserCreditId { get; set; }

        /// <summary>
        /// 发生积分
        /// </summary>
        [Required(ErrorMessage = "发生积分不能为空")]
        public int CreditCount { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 内容明细
        /// </summary>
        [Required(ErrorMessage = "内容明细不能为空")]
        [MaxLength(400, ErrorMessage = "内容明细长度不能超过400")]
        public string Content { get; set; } = null!;

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; } = null!;
    }
}

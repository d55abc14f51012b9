using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 微信号充值日志新增对象
    /// </summary>
    public class WechatInfoRechargeLogAddPostDto
    {
        /// <summary>
        /// 微信号Id
        /// </summary>
        [Required(ErrorMessage = "微信号Id不能为空")]
        public int WechatInfoId { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        [Required(ErrorMessage = "充值金额不能为空")]
        public decimal Money { get; set; }

        /// <summary>
        /// 充值日期
        /// </summary>
        [Required(ErrorMessage = "充值日期不能为空")]
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 充值人员名称
        /// </summary>
        [Required(ErrorMessage = "充值人员名称不能为空")]
        public string OPUser { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
    }
}

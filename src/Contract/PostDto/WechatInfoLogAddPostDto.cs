using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 微信号日志新增对象
    /// </summary>
    public class WechatInfoLogAddPostDto
    {
        /// <summary>
        /// 微信号Id
        /// </summary>
        [Required(ErrorMessage = "微信号Id不能为空")]
        public int WechatInfoId { get; set; }



        /// <summary>
        /// 原数据
        /// </summary>
        [MaxLength(1020, ErrorMessage = "原数据长度不能超过1020")]
        public string OriData { get; set; }

        /// <summary>
        /// 新数据
        /// </summary>
        [Required(ErrorMessage = "新数据不能为空")]
        [MaxLength(1020, ErrorMessage = "新数据长度不能超过1020")]
        public string NewData { get; set; }

        /// <summary>
        /// 操作人员Id
        /// </summary>
        [Required(ErrorMessage = "操作人员Id不能为空")]
        public int OPUserId { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(1020, ErrorMessage = "操作人员长度不能超过1020")]
        public string OPUser { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Required(ErrorMessage = "操作时间不能为空")]
        public DateTime OPTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(1020, ErrorMessage = "备注长度不能超过1020")]
        public string Note { get; set; }
    }
}

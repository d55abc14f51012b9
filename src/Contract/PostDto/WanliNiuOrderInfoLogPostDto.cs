using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 提交实体 - 万里牛订单日志
    /// </summary>
    public class WanliNiuOrderInfoLogPostDto
    {
        /// <summary>
        /// Key
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// 万里牛订单Id
        /// </summary>
        [Required(ErrorMessage = "万里牛订单Id不能为空")]
        public int WanliNiuOrderInfoId { get; set; }
        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(100,ErrorMessage = "操作人员长度不能超过100")]
        public string OpUser { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [Required(ErrorMessage = "操作时间不能为空")]
        public DateTime OpTime { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [Required(ErrorMessage = "内容不能为空")]
        public string Content { get; set; }
        /// <summary>
        /// 级别
        /// </summary>
        public LogLevelDto Level { get; set; }
    }
}

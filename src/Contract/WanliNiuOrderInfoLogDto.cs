using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 万里牛订单日志
    /// </summary>
    public class WanliNiuOrderInfoLogDto
    {
        /// <summary>
        /// Key
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 万里牛订单Id
        /// </summary>
        [Required(ErrorMessage ="万里牛订单Id不能为空")]
        public int WanliNiuOrderInfoId { get; set; }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string OpUser { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OpTime { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 级别
        /// </summary>
        public LogLevelDto Level { get; set; }
        /// <summary>
        /// 级别文本
        /// </summary>
        public string LevelText { get; set; }
    }
}

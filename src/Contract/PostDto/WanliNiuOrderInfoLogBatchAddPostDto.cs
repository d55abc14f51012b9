using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 提交实体 - 批量添加万里牛订单日志
    /// </summary>
    public class WanliNiuOrderInfoLogBatchAddPostDto
    {
        /// <summary>
        /// 日志集合
        /// </summary>
        public List<WanliNiuOrderInfoLogPostDto> Logs { get; set; }
    }
}

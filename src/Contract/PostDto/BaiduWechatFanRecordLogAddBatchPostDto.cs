using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 百度微信(百粉通)引流推广记录日志批量新增对象
    /// </summary>
    public class BaiduWechatFanRecordLogAddBatchPostDto
    {
        /// <summary>
        /// 引流推广记录
        /// </summary>
        public List<BaiduWechatFanRecordLogAddPostDto> Data { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 京东订单同步失败重试传参
    /// </summary>
    public class JdSoOrderSyncLogFailedRetriedPostDto
    {
        /// <summary>
        /// 京东订单同步日志Id
        /// </summary>
        public int JdSoOrderSyncLogId { get; set; }

        /// <summary>
        /// 同步人员
        /// </summary>
        [Required(ErrorMessage = "同步人不能为空")]
        public string SyncUser { get; set; }

        /// <summary>
        /// 同步时间
        /// </summary>
        public DateTime SyncTime { get; set; }
    }
}

using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// Change log for a WeChat account. OriData and NewData hold the before and after state as
    /// plain strings, so comparing them is left to the reader. WechatInfoId names the account the
    /// change belongs to.
    /// </summary>
    public class WechatInfoLogDto
    {
        /// <summary>
        /// 日志Id
        /// </summary>
        public int WechatInfoId { get; set; }
        /// <summary>
        /// 修改之前
        /// </summary>
        public string OriData { get; set; }
        /// <summary>
        /// 修改之后
        /// </summary>
        public string NewData { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int OPUserId { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string OPUser { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OPTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

    }
}

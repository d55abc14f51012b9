using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// One top-up of a WeChat account. Only the operator's name is kept, with no user Id, so the
    /// operator cannot be joined back to a user record.
    /// </summary>
    public class WechatInfoRechargeLogDto
    {
        /// <summary>
        /// 日志Id
        /// </summary>
        public int WechatInfoId { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 充值时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 充值人
        /// </summary>
        public string OPUser { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
    }
}

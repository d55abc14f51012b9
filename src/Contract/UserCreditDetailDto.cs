using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// One credit entry for a user. CreditCount is an int, so it can also hold a negative amount.
    /// AddTime records when the entry was made.
    /// </summary>
    public class UserCreditDetailDto
    {
        /// <summary>
        /// 积分Id
        /// </summary>
        public int UserCreditId { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int CreditCount { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
    }
}

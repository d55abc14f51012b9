using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// One action on a union settlement. OPType gives the action and OPTypeText its display form.
    /// Reason is filled only for rejections or reversed reviews.
    /// </summary>
    public class UnionSettlementLogDto
    {
        /// <summary>
        /// 结算单Id
        /// </summary>
        public int UnionSettlementId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OPUser { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public OPActionDto OPType { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public string OPTypeText { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OPTime { get; set; }

        /// <summary>
        /// 驳回/反审原因
        /// </summary>
        public string Reason { get; set; }
    }
}

using System;

using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 查询面试者信息日志 SearchDto
    /// </summary>
    public class InterviewRecordLogSearchDto
    {
        /// <summary>
        ///  关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 操作起始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 操作结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 评分
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// 面试邀约日志Id
        /// </summary>
        public int InterviewInviteLogId { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int UpdateUserId { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCard { get; set; }
        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingInfoDto PagingInfo { get; set; }
        /// <summary>
        /// 排序信息
        /// </summary>
        public OrderFieldDto OrderField { get; set; }
    }
}

using System;

using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// Interview record log entry. Sex and Status are enums, and their Text companions carry
    /// display strings that must be kept in step with them. InterviewInviteLogId links this entry
    /// to the invitation it follows from. It is a plain int, so a value of 0 means the link was
    /// never set.
    /// </summary>
    public class InterviewRecordLogDto
    {
        /// <summary>
        /// 面试记录Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCard { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public UserSexDto Sex { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string SexText { get; set; }
        /// <summary>
        /// 应聘职位
        /// </summary>
        public string InterviewPosition { get; set; }

        /// <summary>
        /// 面试日期
        /// </summary>
        public DateTime InterviewDate { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public InterviewStatusDto Status { get; set; }
        /// <summary>
        /// 状态文本
        /// </summary>
        public string StatusText { get; set; }
        /// <summary>
        /// 评分
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// 评价
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 更新人Id
        /// </summary>
        public int UpdateUserId { get; set; }

        /// <summary> 
        /// 更新人 
        /// </summary>
        public string UpdateUser { get; set; }

        /// <summary>
        /// 面试邀约日志Id
        /// </summary>
        public int InterviewInviteLogId { get; set; }

    }
}

using System;

using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 员工工作日志查询 Search Argument Object
    /// </summary>
    public class StaffCareLogSearchDto
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public int? StaffId { get; set; }
        /// <summary>
        /// 被访人姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// Date filter passed as a string rather than a DateTime, so its format is set by the query
        /// side.
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Filter on the conversation title.
        /// </summary>
        public string ConversationTitle { get; set; }

        /// <summary>
        /// Department Ids passed together as a single string.
        /// </summary>
        public string DepartmentIds { get; set; }

        /// <summary>
        /// Conversation Ids passed together as a single string, unlike the single Conversationid
        /// below.
        /// </summary>
        public string ConversationIds { get; set; }

        /// <summary>
        /// Optional user filter. Null means it is not applied.
        /// </summary>
        public int? InuserId { get; set; }

        /// <summary>
        /// 对应部门无密码数据权限
        /// </summary>
        public string ConversationDepartmentIds { get; set; }

        /// <summary>
        /// 话术ID
        /// </summary>
        public int? Conversationid { get; set; }

        /// <summary>
        /// 质检客服转换用的 质检类型
        /// </summary>
        public StaffCareLogTypeDto? StaffcareType { get; set; }
        /// <summary>
        /// 质检客服转换用的 质检类型s
        /// </summary>
        public string StaffcareTypes { get; set; }
        /// <summary>
        /// 质检类型
        /// </summary>
        public StaffCareLogStatusDto? StaffStatus { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// 大小
        /// </summary>
        public int Size { get; set; }
    }
}

using System;

using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 面试邀约查询 Search Argument Object
    /// </summary>
    public class InterviewInviteLogSearchDto
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCard { get; set; }
        /// <summary> 
        /// 是否特定部门
        /// </summary>
        public GeneralBooleanDto SensitiveInfo { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        public CompanyTypeDto? Company { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public UserSexDto? Sex { get; set; }
        /// <summary>
        /// 面试结果
        /// </summary>
        public InterviewInviteLogResultDto? Result { get; set; }
        /// <summary>
        /// 查询开始日期
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 查询结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 预约号
        /// </summary>
        public string Phone { get; set; }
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

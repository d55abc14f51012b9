/*
 * Records one staff care conversation log. It holds the log type and the staff status, the
 * content, the person entering it (id, name, optional department, IP), the staff member and their
 * department, the conversation partner and their department, the date, an optional score, a remark
 * and a title. Most strings must be non-blank and stay within their own limits, which range from
 * 80 to 1600 characters. Ints, enums and DateTimes always pass [Required], so an omitted id
 * arrives as 0 and is accepted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class StaffCareLogPostDto
    {
        [Required(ErrorMessage = "日志类型不能为空")]
        public StaffCareLogTypeDto StaffCareType { get; set; }
        [Required(ErrorMessage = "员工状态不能为空")]
        public StaffCareLogStatusDto StaffStatus { get; set; }
        [Required(ErrorMessage = "员工成长记录日志内容不能为空")]
        public string StaffCarecontent { get; set; }
        [Required(ErrorMessage = "录入人员ID不能为空")]
        public int InUserid { get; set; }
        [Required(ErrorMessage = "录入人员名字不能为空")]
        [MaxLength(80, ErrorMessage = "录入人员名字长度不能超过80")]
        public string InuserName { get; set; }
        /// <summary>
        /// Nullable, so the entering user's department can be absent. InUserDepName is likewise
        /// optional but limited to 200 characters.
        /// </summary>
        public int? InUserDepId { get; set; }
        [MaxLength(200, ErrorMessage = "录入人员部门名字长度不能超过200")]
        public string InUserDepName { get; set; }
        [Required(ErrorMessage = "员工部门ID不能为空")]
        public int DepId { get; set; }
        [Required(ErrorMessage = "员工部门名字不能为空")]
        [MaxLength(200, ErrorMessage = "员工部门名字长度不能超过200")]
        public string DepName { get; set; }
        [Required(ErrorMessage = "员工ID不能为空")]
        public int StaffId { get; set; }
        [Required(ErrorMessage = "员工名字不能为空")]
        [MaxLength(200, ErrorMessage = "员工名字长度不能超过200")]
        public string StaffName { get; set; }
        [Required(ErrorMessage = "录入时间不能为空")]
        public DateTime Createtime { get; set; }
        /// <summary>
        /// Optional, but it may be up to 800 characters long.
        /// </summary>
        [MaxLength(800, ErrorMessage = "录入人员IP长度不能超过800")]
        public string InUserIP { get; set; }
        [Required(ErrorMessage = "谈话人部门Id不能为空")]
        public int ConversationDepartmentId { get; set; }
        [Required(ErrorMessage = "谈话人部门不能为空")]
        [MaxLength(400, ErrorMessage = "谈话人部门长度不能超过400")]
        public string ConversationDepartmentName { get; set; } = string.Empty;
        [Required(ErrorMessage = "谈话人ID不能为空")]
        public int ConversationId { get; set; }
        [Required(ErrorMessage = "谈话时间不能为空")]
        public DateTime ConversationDate { get; set; }
        [Required(ErrorMessage = "谈话人名字不能为空")]
        [MaxLength(160, ErrorMessage = "ConversationName长度不能超过160")]
        public string ConversationName { get; set; }
        /// <summary>
        /// It has no [Required], and StaffCareLogScoreDto is used as-is, so the score can be
        /// omitted.
        /// </summary>
        public StaffCareLogScoreDto Score { get; set; }
        [Required(ErrorMessage = "谈话人评语不能为空")]
        [MaxLength(1600, ErrorMessage = "Remark长度不能超过1600")]
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// This must be non-blank and at most 80 characters. Like Remark, it defaults to empty, so
        /// omitting it fails [Required].
        /// </summary>
        [Required(ErrorMessage = "不能为空")]
        [MaxLength(80, ErrorMessage = "谈话标题长度不能超过100")]
        public string ConversationTitle { get; set; } = string.Empty;
    }
}

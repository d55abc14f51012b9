using JALNOREL.Utility.Domain;
using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 面试记录新增对象
    /// </summary>
    public class InterviewRecordLogPostDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        [Required(ErrorMessage = "标题不能为空")]
        [MaxLength(200, ErrorMessage = "标题长度不能超过200")]
        public string Title { get; set; }

        /// <summary>
        /// 面试人
        /// </summary>
        [Required(ErrorMessage = "面试人不能为空")]
        public string Name { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Required(ErrorMessage = "电话不能为空")]
        public string Phone { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Required(ErrorMessage = "性别不能为空")]
        public UserSexDto Sex { get; set; }

        /// <summary>
        /// 面试岗位
        /// </summary>
        [Required(ErrorMessage = "面试岗位不能为空")]
        public string InterviewPosition { get; set; }

        /// <summary>
        /// 面试日期
        /// </summary>
        [Required(ErrorMessage = "面试日期不能为空")]
        public DateTime InterviewDate { get; set; }

        /// <summary>
        /// 面试状态
        /// </summary>
        [Required(ErrorMessage = "面试状态不能为空")]
        public InterviewStatusDto Status { get; set; }

        /// <summary>
        /// 面试评分
        /// </summary>
        [Required(ErrorMessage = "面试评分不能为空")]
        public int Score { get; set; }

        /// <summary>
        /// 面试评语
        /// </summary>
        [Required(ErrorMessage = "面试评语不能为空")]
        public string Comment { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        [Required(ErrorMessage = "内容不能为空")]
        public string Content { get; set; }

        /// <summary>
        /// 录入时间
        /// </summary>
        [Required(ErrorMessage = "录入时间不能为空")]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 录入人员Id
        /// </summary>
        [Required(ErrorMessage = "录入人员Id不能为空")]
        public int UpdateUserId { get; set; }

        /// <summary>
        /// 录入人员
        /// </summary>
        [Required(ErrorMessage = "录入人员不能为空")]
        public string UpdateUser { get; set; }

        /// <summary>
        /// 面试邀约Id
        /// </summary>
        [Required(ErrorMessage = "面试邀约Id不能为空")]
        public int InterviewInviteLogId { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        [Required(ErrorMessage = "身份证不能为空")]
        public string IdCard { get; set; }
    }
}

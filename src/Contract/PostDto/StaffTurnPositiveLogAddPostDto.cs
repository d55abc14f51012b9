using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 员工转正日志 新增
    /// </summary>
    public class StaffTurnPositiveLogAddPostDto
    {
        /// <summary>
        /// 员工Id
        /// </summary>
        [Required(ErrorMessage = "员工Id不能为空")]
        public virtual int StaffId { get; set; }

        /// <summary>
        /// 操作人员Id
        /// </summary>
        [Required(ErrorMessage = "操作人员Id不能为空")]
        public virtual int OPUserId { get; set; }

        /// <summary>
        /// 原基本工资
        /// </summary>
        [Required(ErrorMessage = "原基本工资不能为空")]
        public virtual decimal OriBaseWage { get; set; }

        /// <summary>
        /// 原岗位工资
        /// </summary>
        [Required(ErrorMessage = "原岗位工资不能为空")]
        public virtual decimal OriWage { get; set; }

        /// <summary>
        /// 原加班补贴
        /// </summary>
        public virtual decimal OriOverTimeWage { get; set; }

        /// <summary>
        /// 原社工工资
        /// </summary>
        public virtual decimal OriSocialSecurityWage { get; set; }

        /// <summary>
        /// 原技巧工资
        /// </summary>
        [Required(ErrorMessage = "原绩效工资不能为空")]
        public virtual decimal OriSkillWage { get; set; }

        /// <summary>
        /// 原管理补贴
        /// </summary>
        [Required(ErrorMessage = "原管理补贴不能为空")]
        public virtual decimal OriManageWage { get; set; }

        /// <summary>
        /// 原特殊补贴
        /// </summary>
        [Required(ErrorMessage = "原特殊补贴不能为空")]
        public virtual decimal OriSpecialWage { get; set; }

        /// <summary>
        /// 基本工资
        /// </summary>
        [Required(ErrorMessage = "基本工资不能为空")]
        public virtual decimal BaseWage { get; set; }

        /// <summary>
        /// 岗位工资
        /// </summary>
        [Required(ErrorMessage = "岗位工资不能为空")]
        public virtual decimal Wage { get; set; }

        /// <summary>
        /// 加班补贴
        /// </summary>
        public virtual decimal OverTimeWage { get; set; }

        /// <summary>
        /// 社工工资
        /// </summary>
        public virtual decimal SocialSecurityWage { get; set; }

        /// <summary>
        /// 技巧工资
        /// </summary>
        [Required(ErrorMessage = "绩效工资不能为空")]
        public virtual decimal SkillWage { get; set; }

        /// <summary>
        /// 管理补贴
        /// </summary>
        [Required(ErrorMessage = "管理补贴不能为空")]
        public virtual decimal ManageWage { get; set; }

        /// <summary>
        /// 特殊补贴
        /// </summary>
        [Required(ErrorMessage = "特殊补贴不能为空")]
        public virtual decimal SpecialWage { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [Required(ErrorMessage = "员工姓名不能为空")]
        [MaxLength(400, ErrorMessage = "员工姓名长度不能超过400")]
        public virtual String StaffName { get; set; } = String.Empty;

        /// <summary>
        /// 转正日期
        /// </summary>
        [Required(ErrorMessage = "转正日期不能为空")]
        public virtual DateTime PositiveDate { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// 操作时间
        /// </summary>
        [Required(ErrorMessage = "操作时间不能为空")]
        public virtual DateTime OPTime { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(400, ErrorMessage = "操作人员长度不能超过400")]
        public virtual String OPUser { get; set; } = String.Empty;

        /// <summary>
        /// 操作备注
        /// </summary>
        [MaxLength(400, ErrorMessage = "操作备注长度不能超过400")]
        public virtual String OPNote { get; set; } = String.Empty;

        /// <summary>
        /// 原特殊补贴说明
        /// </summary>
        [MaxLength(400, ErrorMessage = "原特殊补贴说明长度不能超过400")]
        public virtual String OriSpecialWageNote { get; set; } = String.Empty;

        /// <summary>
        /// 特殊补贴说明
        /// </summary>
        [MaxLength(400, ErrorMessage = "特殊补贴说明长度不能超过400")]
        public virtual String SpecialWageNote { get; set; } = String.Empty;

        /// <summary>
        /// 申请表
        /// </summary>
        [Required(ErrorMessage = "申请表不能为空")]
        [MaxLength(400, ErrorMessage = "申请表长度不能超过400")]
        public virtual String ApplyForm { get; set; } = String.Empty;

    }
}

using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 员工转部门日志 新增
    /// </summary>
    public class StaffChangeDepartmentLogAddPostDto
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
        /// 原部门Id
        /// </summary>
        [Required(ErrorMessage = "原部门Id不能为空")]
        public virtual int OriDepartmentId { get; set; }

        /// <summary>
        /// 新部门Id
        /// </summary>
        [Required(ErrorMessage = "新部门Id不能为空")]
        public virtual int NewDepartmentId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [Required(ErrorMessage = "员工姓名不能为空")]
        [MaxLength(400, ErrorMessage = "员工姓名长度不能超过400")]
        public virtual String StaffName { get; set; } = String.Empty;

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
        /// 原部门名称
        /// </summary>
        [Required(ErrorMessage = "原部门名称不能为空")]
        [MaxLength(400, ErrorMessage = "原部门名称长度不能超过400")]
        public virtual String OriDepartmentName { get; set; } = String.Empty;

        /// <summary>
        /// 原岗位
        /// </summary>
        [Required(ErrorMessage = "原岗位不能为空")]
        [MaxLength(400, ErrorMessage = "原岗位长度不能超过400")]
        public virtual String OriJob { get; set; } = String.Empty;

        /// <summary>
        /// 原岗位正则
        /// </summary>
        [MaxLength(255, ErrorMessage = "原岗位正则长度不能超过255")]
        public string OriResponsebility { get; set; } = String.Empty;

        /// <summary>
        /// 新部门名称
        /// </summary>
        [Required(ErrorMessage = "新部门名称不能为空")]
        [MaxLength(400, ErrorMessage = "新部门名称长度不能超过400")]
        public virtual String NewDepartmentName { get; set; } = String.Empty;

        /// <summary>
        /// 新岗位
        /// </summary>
        [Required(ErrorMessage = "新岗位不能为空")]
        [MaxLength(400, ErrorMessage = "新岗位长度不能超过400")]
        public virtual String NewJob { get; set; } = String.Empty;

        /// <summary>
        /// 新岗位正则
        /// </summary>
        [MaxLength(255, ErrorMessage = "新岗位正则长度不能超过255")]
        public string NewResponsebility { get; set; } = String.Empty;

        /// <summary>
        /// 转岗理由
        /// </summary>
        [Required(ErrorMessage = "转岗理由不能为空")]
        [MaxLength(400, ErrorMessage = "转岗理由长度不能超过400")]
        public virtual String Reason { get; set; } = String.Empty;

        /// <summary>
        /// 申请表
        /// </summary>
        [MaxLength(400, ErrorMessage = "申请表长度不能超过400")]
        public virtual String ApplyFrom { get; set; } = String.Empty;

    }
}

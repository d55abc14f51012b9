using System;
using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 员工离职记录 新增
    /// </summary>
    public class StaffResignationLogAddPostDto
    {
        /// <summary>
        /// 员工Id
        /// </summary>
        [Required(ErrorMessage = "员工Id不能为空")]
        public virtual int StaffId { get; set; }

        /// <summary>
        /// 锁定账号 
        /// </summary>
        [Required(ErrorMessage = "锁定账号不能为空")]
        public virtual GeneralBooleanDto LockAccount { get; set; }

        /// <summary>
        /// 操作人员Id
        /// </summary>
        [Required(ErrorMessage = "操作人员Id不能为空")]
        public virtual int OPUserId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [Required(ErrorMessage = "员工姓名不能为空")]
        [MaxLength(400, ErrorMessage = "员工姓名长度不能超过400")]
        public virtual String StaffName { get; set; } = String.Empty;

        /// <summary>
        /// 离职日期
        /// </summary>
        [Required(ErrorMessage = "离职日期不能为空")]
        public virtual DateTime ResignationDate { get; set; } = new DateTime(1900, 1, 1);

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
        /// 申请表
        /// </summary>
        [Required(ErrorMessage = "申请表不能为空")]
        [MaxLength(400, ErrorMessage = "申请表长度不能超过400")]
        public virtual String ApplyForm { get; set; } = String.Empty;

    }
}

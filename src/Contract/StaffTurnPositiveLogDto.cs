using System.Collections.Generic;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// Log record of one staff probation-to-permanent change. The Ori* fields hold the pay before
    /// the change and the unprefixed fields hold the pay after it, so each pair gives the
    /// adjustment. For example, OriBaseWage 3000 and BaseWage 3500 mean a raise of 500. The
    /// approval fields stay null until someone approves or rejects the record. ApprovalNote carries
    /// the rejection reason, and StatusText is the display form of Status. OriOverTimeWage,
    /// OriSocialSecurityWage, OverTimeWage and SocialSecurityWage are virtual, unlike the other
    /// amounts, so a subclass can override them.
    /// </summary>
    public class StaffTurnPositiveLogDto
    {
        /// <summary>
        /// 员工转正记录Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary> 
        /// 员工姓名 
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 员工转正日期
        /// </summary>        
        public System.DateTime PositiveDate { get; set; }
        /// <summary> 
        /// 操作时间 
        /// </summary>
        public System.DateTime OPTime { get; set; }
        /// <summary> 
        /// 操作人Id 
        /// </summary>
        public int OPUserId { get; set; }
        /// <summary> 
        /// 操作人姓名 
        /// </summary>
        public string OPUser { get; set; }
        /// <summary> 
        /// 操作备注 
        /// </summary>
        public string OPNote { get; set; }
        /// <summary>
        /// 审批人Id
        /// </summary>
        public int? ApprovalUserId { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string ApprovalUser { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public System.DateTime? ApprovalTime { get; set; }
        /// <summary>
        /// 驳回原因
        /// </summary>
        public string ApprovalNote { get; set; }
        /// <summary>
        /// 原始底薪
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal OriBaseWage { get; set; }
        /// <summary>
        /// 原始合计现金
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal OriWage { get; set; }

        /// <summary>
        /// 原始加班费
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public virtual decimal OriOverTimeWage { get; set; }

        /// <summary>
        /// 原始社保补贴
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public virtual decimal OriSocialSecurityWage { get; set; }

        /// <summary>
        /// 原始技能津补贴
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal OriSkillWage { get; set; }
        /// <summary>
        /// 原始管理岗补
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal OriManageWage { get; set; }

        /// <summary>
        /// 原始其他补发
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal OriSpecialWage { get; set; }

        /// <summary>
        /// 原始补发备注
        /// <remarks>默认值: </remarks>
        /// </summary>
        public string OriSpecialWageNote { get; set; }

        /// <summary>
        /// 现底薪
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal BaseWage { get; set; }
        /// <summary>
        /// 现合计现金
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal Wage { get; set; }


        /// <summary>
        /// 现加班费
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public virtual decimal OverTimeWage { get; set; }

        /// <summary>
        /// 现社保补贴
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public virtual decimal SocialSecurityWage { get; set; }

        /// <summary>
        /// 现技能津补贴
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal SkillWage { get; set; }
        /// <summary>
        /// 现管理岗补
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal ManageWage { get; set; }

        /// <summary>
        /// 现其他补发
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public decimal SpecialWage { get; set; }

        /// <summary>
        /// 现补发备注
        /// <remarks>默认值: </remarks>
        /// </summary>
        public string SpecialWageNote { get; set; }
        /// <summary>
        /// 申请单
        /// </summary>
        public string ApplyForm { get; set; }
        /// <summary>
        /// 审批状态
        /// </summary>
        public GeneralApprovalStatusDto Status { get; set; }
        /// <summary>
        /// 审批状态文本
        /// </summary>
        public string StatusText { get; set; }
    }

    /// <summary>
    /// Kept for older callers and marked Obsolete, so any use produces a compiler warning. Its
    /// nullable Id hides the base int Id instead of replacing it. Code that holds the object
    /// through a StaffTurnPositiveLogDto reference reads the base Id, which is a separate value.
    /// OperationStatus, Msg and MsgDetails wrap the record in a result shape.
    /// </summary>
    [System.Obsolete]
    public class StaffTurnPositiveLogDto_Old : StaffTurnPositiveLogDto
    {
        /// <summary>
        /// 员工转正记录Id
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// 操作结果
        /// </summary>
        public bool OperationStatus { get; set; }

        /// <summary>
        /// 操作结果描述
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 详细消息集合
        /// </summary>
        public List<string> MsgDetails { get; set; }
    }
}

using System.Collections.Generic;

namespace JALNOREL.Log.Contract
{
    public class StaffWageLogDto
    {
        /// <summary>
        /// 员工薪资记录Id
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
        /// 数据有效时间
        /// </summary>        
        public System.DateTime EnableMonoth { get; set; }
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
        /// <summary>
        /// 调薪类型
        /// <remarks>默认值: 0</remarks>
        /// </summary>
        public virtual ChangeWageTypeDto ChangeWageType { get; set; }

        /// <summary>
        /// 调薪类型文本
        /// </summary>
        public virtual string ChangeWageTypeText { get; set; }
    }

    /// <summary>
    /// Obsolete result-wrapping form of the pay log. Its nullable Id hides the base int Id, so the
    /// value read depends on the static type of the reference. Code typed as StaffWageLogDto sees a
    /// different Id from code typed as this class.
    /// </summary>
    [System.Obsolete]
    public class StaffWageLogDto_Old : StaffWageLogDto
    {
        /// <summary>
        /// 员工薪资记录Id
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

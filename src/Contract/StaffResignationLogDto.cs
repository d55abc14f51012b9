/*
 * Records one staff resignation: the staff member, whether their login is locked, the resignation
 * date, the handler's id, name, time and note, the approver's fields, and the approval status,
 * each enum with a display string. ApprovalUserId and ApprovalTime are nullable and start null,
 * while ResignationDate and OPTime start at DateTime's default. An obsolete derived type adds a
 * nullable Id and operation-result fields.
 */
using JALNOREL.Utility.Domain;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 员工离职日志
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// </summary> 
     
    public class StaffResignationLogDto
    {

        #region 1.基础属性

        /// <summary>Id</summary>
        public int Id { get; set; }

        /// <summary>员工</summary>
        public System.Int32 StaffId { get; set; }

        /// <summary>员工</summary>
        public string StaffName { get; set; }

        /// <summary>禁止登录</summary>
        public GeneralBooleanDto LockAccount { get; set; }

        /// <summary>禁止登录字符串</summary>
        public System.String LockAccountText { get; set; }

        /// <summary>离职日期</summary>
        public System.DateTime ResignationDate { get; set; }

        /// <summary>经办时间</summary>
        public System.DateTime OPTime { get; set; }

        /// <summary>经办人Id</summary>
        public System.Int32 OPUserId { get; set; }

        /// <summary>经办人</summary>
        public string OPUser { get; set; }

        /// <summary>经办备注</summary>
        public System.String OPNote { get; set; }

        /// <summary>审批人Id</summary>
        public System.Nullable<int> ApprovalUserId { get; set; }

        /// <summary>审批人</summary>
        public System.String ApprovalUser { get; set; }

        /// <summary>审批时间</summary>
        public System.Nullable<System.DateTime> ApprovalTime { get; set; }

        /// <summary>审批备注</summary>
        public System.String ApprovalNote { get; set; }

        /// <summary>申请提交地址</summary>
        public string ApplyForm { get; set; }

        /// <summary>审批状态</summary>
        public GeneralApprovalStatusDto Status { get; set; }

        /// <summary>审批状态字符串</summary>
        public System.String StatusText { get; set; }

        #endregion
    }

    /// <summary>
    /// 员工离职日志Simple对象 方便使用
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// 目的是和DTO_Old对象分开
    /// </summary> 
    [System.Obsolete]
    public class StaffResignationLogDto_Old : StaffResignationLogDto
    {
        #region 1.辅助属性  

        /// <summary>
        /// Hides the base int Id with a separate nullable one, so the object holds two Id values
        /// that do not follow each other.
        /// </summary>
        public int? Id { get; set; }

        public bool OperationStatus { get; set; }

        public string Msg { get; set; }

        /// <summary>
        /// No initializer, so null until assigned.
        /// </summary>
        public List<string> MsgDetails { get; set; }

        #endregion  
    }
}

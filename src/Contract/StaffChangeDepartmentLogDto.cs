/*
 * Records one request to move a staff member between departments: who handled it and when, the
 * approver's id, name, time and note, the original and new department, job and responsibility, the
 * reason, where it was submitted from, and the approval status with its display text. The approval
 * fields stay null until set. OriDepartmentId and NewDepartmentId are plain ints that read 0 when
 * unset. An obsolete derived type adds a nullable Id and operation-result fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 换部门日志
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// </summary> 

    public class StaffChangeDepartmentLogDto
    {

        #region 1.基础属性

        /// <summary>Id</summary>
        public int Id { get; set; }

        /// <summary>员工</summary>
        public System.Int32 StaffId { get; set; }

        /// <summary>员工</summary>
        public string StaffName { get; set; }

        /// <summary>经办时间</summary>
        public System.DateTime OPTime { get; set; }

        /// <summary>经办人</summary>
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

        /// <summary>原部门</summary>
        public System.Int32 OriDepartmentId { get; set; }

        /// <summary>原部门</summary>
        public System.String OriDepartmentName { get; set; }

        /// <summary>原岗位</summary>
        public System.String OriJob { get; set; }

        /// <summary>原职责</summary>
        public System.String OriResponsebility { get; set; }

        /// <summary>新部门</summary>
        public System.Int32 NewDepartmentId { get; set; }

        /// <summary>新部门</summary>
        public System.String NewDepartmentName { get; set; }

        /// <summary>新岗位</summary>
        public System.String NewJob { get; set; }

        /// <summary>新职责</summary>
        public System.String NewResponsebility { get; set; }

        /// <summary>申请原因</summary>
        public string Reason { get; set; }

        /// <summary>申请提交地址</summary>
        public string ApplyFrom { get; set; }

        /// <summary>审批状态</summary>
        public GeneralApprovalStatusDto Status { get; set; }

        /// <summary>审批状态字符串</summary>
        public System.String StatusText { get; set; }

        #endregion
    }

    /// <summary>
    /// 换部门日志Simple对象 方便使用
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// 目的是和DTO_Old对象分开
    /// </summary> 
    [System.Obsolete]
    public class StaffChangeDepartmentLogDto_Old : StaffChangeDepartmentLogDto
    {
        #region 1.辅助属性  

        /// <summary>
        /// Hides the inherited int Id. Reads and writes through StaffChangeDepartmentLogDto_Old go
        /// to this nullable value, and the base Id keeps whatever it had, 0 by default.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// False unless a caller sets it.
        /// </summary>
        public bool OperationStatus { get; set; }

        public string Msg { get; set; }

        /// <summary>
        /// Null on a new object; assign a list before adding to it.
        /// </summary>
        public List<string> MsgDetails { get; set; }

        #endregion  
    }
}

using System;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 员工离职日志查询 Search Argument Object
    /// </summary>
    public class StaffResignationLogSearchDto
    {
        /// <summary>
        /// 员工Id
        /// </summary>
        public int? StaffId { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public int? OPUserId { get; set; }
        /// <summary>
        /// 发布时间
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// 离职日期
        /// </summary>
        public string ResignationDate { get; set; }


        /// <summary>
        /// 审核状态
        /// </summary>
        public GeneralApprovalStatusDto? Status { get; set; }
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

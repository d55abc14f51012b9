using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 员工日志查询 Search Argument Object
    /// </summary>
    public class StaffLogSearchDto
    {
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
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

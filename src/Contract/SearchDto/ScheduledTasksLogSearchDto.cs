using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 计划任务日志查询 Search Argument Object
    /// </summary>
    public class ScheduledTasksLogSearchDto
    {
        /// <summary>
        /// 任务标示符
        /// </summary>
        public string Guid { get; set; }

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

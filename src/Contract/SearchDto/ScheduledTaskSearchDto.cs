using System;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 计划任务查询 Search Argument Object
    /// </summary>
    public class ScheduledTaskSearchDto
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 任务类型
        /// </summary>
        public ScheduledTaskTypeDto? TaskType { get; set; }
        /// <summary>
        /// 任务状态
        /// </summary>
        public ScheduledTaskStatusDto? Status { get; set; }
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

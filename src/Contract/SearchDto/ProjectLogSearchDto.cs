using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 项目日志查询 Search Argument Object
    /// </summary>
    public class ProjectLogSearchDto
    {
        /// <summary>
        /// 对象类型
        /// </summary>
        public ProjectLogObjectTypeDto ObjectType { get; set; }
        /// <summary>
        /// 对象ID
        /// </summary>
        public int ObjectId { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public ProjectLogOPTypeDto OPType { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string Date { get; set; }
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

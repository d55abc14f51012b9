using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 质检中心日志 Output Data Transfer Object
    /// </summary>
    public class QcCenterLogDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public QcTypeDto Type { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string TypeText { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 详细信息
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 操作状态
        /// </summary>
        public QcStatusDto OpStatus { get; set; }
        /// <summary>
        /// 操作状态
        /// </summary>
        public string OpStatusText { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string OpUser { get; set; }
        /// <summary>
        /// 操作备注
        /// </summary>
        public string OpNote { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? OpTime { get; set; }
        /// <summary>
        /// 添加时间
        /// <remarks>默认值: DateTime.Now</remarks>
        /// </summary>
        public DateTime AddTime { get; set; } = DateTime.Now;
        /// <summary>
        /// 唯一键
        /// </summary>
        public string UniqueKey { get; set; }
    }
}

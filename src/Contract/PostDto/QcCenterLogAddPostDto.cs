using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// One quality-check entry. Title, Content and UniqueKey are required, and UniqueKey is capped
    /// at 100 characters.
    /// </summary>
    public class QcCenterLogAddPostDto
    {
        /// <summary>
        /// Nullable, so it can be left empty when adding.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public QcTypeDto Type { get; set; }

        /// <summary>
        /// 质检标题
        /// </summary>
        [Required(ErrorMessage = "质检标题不能为空")]
        public string Title { get; set; }

        /// <summary>
        /// 质检内容
        /// </summary>
        [Required(ErrorMessage = "质检内容不能为空")]
        public string Content { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        public QcStatusDto OpStatus { get; set; }

        /// <summary>
        /// 处理人员
        /// </summary>
        [MaxLength(100, ErrorMessage = "处理人员长度不能超过100")]
        public string OpUser { get; set; }

        /// <summary>
        /// 处理备注说明
        /// </summary>
        public string OpNote { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? OpTime { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime AddTime { get; set; } = DateTime.Now;

        /// <summary>
        /// 日志客户端唯一标识
        /// </summary>
        [Required(ErrorMessage = "唯一键不能为空")]
        [MaxLength(100, ErrorMessage = "唯一键长度不能超过100")]
        public string UniqueKey { get; set; }
    }
}

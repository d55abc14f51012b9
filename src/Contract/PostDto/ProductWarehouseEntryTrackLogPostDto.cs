/*
 * Carries one tracking log entry for a product warehouse entry, sent either alone or inside the
 * batch DTO's TrackLogs list.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// Only OPUser, at most 100 characters, and Content are validated. ProductWarehouseEntryId and
    /// AddTime accept whatever value is sent.
    /// </summary>
    public class ProductWarehouseEntryTrackLogPostDto
    {
        public int? Id { get; set; }

        /// <summary>
        /// 所属产品采购入库Id
        /// </summary>
        public int ProductWarehouseEntryId { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(100, ErrorMessage = "操作人员长度不能超过100")]
        public string OPUser { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        [Required(ErrorMessage = "内容不能为空")]
        public string Content { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        public LogLevelDto Level { get; set; }
    }
}

/*
 * Describes one conversion event for a promotion clue. It holds the clue and click identifiers,
 * the action, an optional order number, and a code with a message.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// ActionType starts as an empty string, which [Required] rejects, so it must be set
    /// explicitly. ConversionTime's [Required] never fails on a DateTime, and Message may hold up
    /// to 500 characters.
    /// </summary>
    public class PromotionTTClueConversionLogPostDto
    {
        /// <summary>
        /// Nullable with no attributes, so it may be left unset.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// 推广线索Id
        /// </summary>
        [Required(ErrorMessage = "推广线索Id不能为空")]
        [MaxLength(100, ErrorMessage = "推广线索Id长度不能超过100")]
        public string ClueId { get; set; }

        /// <summary>
        /// 行为类型
        /// </summary>
        [Required(ErrorMessage = "行为类型不能为空")]
        [MaxLength(100, ErrorMessage = "行为类型长度不能超过100")]
        public string ActionType { get; set; } = string.Empty;

        /// <summary>
        /// 订单编号
        /// </summary>
        [MaxLength(100, ErrorMessage = "订单编号长度不能超过100")]
        public virtual string OrderNumber { get; set; }

        /// <summary>
        /// 线索ClickId
        /// </summary>
        [Required(ErrorMessage = "线索ClickId不能为空")]
        [MaxLength(100, ErrorMessage = "线索ClickId长度不能超过100")]
        public string ClickId { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime ConversionTime { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [MaxLength(500, ErrorMessage = "错误信息不能超过500")]
        public string Message { get; set; }
    }
}

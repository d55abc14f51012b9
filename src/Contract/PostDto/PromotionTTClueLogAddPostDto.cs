/*
 * Records a status change on a promotion clue: who made it, the status before and after, when it
 * happened, and an optional note and image. OPUser must be non-blank and at most 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class PromotionTTClueLogAddPostDto
    {
        [Required(ErrorMessage = "推广线索Id不能为空")]
        public int PromotionTTClueId { get; set; }
        [Required(ErrorMessage = "操作人员Id不能为空")]
        public virtual int OPUserId { get; set; }
        [Required(ErrorMessage = "操作人员名称不能为空")]
        [MaxLength(100, ErrorMessage = "操作人员名称长度不能超过100")]
        public virtual string OPUser { get; set; }
        /// <summary>
        /// OriStatus and NewStatus are both enums, so [Required] cannot reject them. A change from
        /// a status to the same status is also accepted.
        /// </summary>
        [Required(ErrorMessage = "原状态不能为空")]
        public PromotionTTClueStatusDto OriStatus { get; set; }
        [Required(ErrorMessage = "新状态不能为空")]
        public PromotionTTClueStatusDto NewStatus { get; set; }
        public string Note { get; set; }
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime AddTime { get; set; }
        /// <summary>
        /// Optional and has no length limit.
        /// </summary>
        public string IMG { get; set; }
    }
}

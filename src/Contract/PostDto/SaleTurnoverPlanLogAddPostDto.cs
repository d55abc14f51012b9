/*
 * Records an edit to a sales turnover plan: the plan id, the content before and after, the
 * operator, and an optional reason. Content and reason are limited to 1020 characters, and the
 * operator to 400.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SaleTurnoverPlanLogAddPostDto
    {
        [Required(ErrorMessage = "销售业绩计划Id不能为空")]
        public virtual int SaleTurnoverPlanId { get; set; }
        [Required(ErrorMessage = "原内容不能为空")]
        [MaxLength(1020, ErrorMessage = "原内容长度不能超过1020")]
        public virtual string OriContent { get; set; }
        [Required(ErrorMessage = "新内容不能为空")]
        [MaxLength(1020, ErrorMessage = "新内容长度不能超过1020")]
        public virtual string NewContent { get; set; }
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(400, ErrorMessage = "操作人员长度不能超过400")]
        public virtual string OPUser { get; set; }
        /// <summary>
        /// OPNote is optional, so null passes, but a longer value still fails MaxLength.
        /// </summary>
        [MaxLength(1020, ErrorMessage = "操作理由长度不能超过1020")]
        public virtual string OPNote { get; set; }
    }
}

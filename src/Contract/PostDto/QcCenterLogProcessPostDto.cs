/*
 * Carries the processing of one QcCenter log: its Id, the required operator name capped at 100
 * characters, and the required note.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class QcCenterLogProcessPostDto
    {
        public int Id { get; set; }
        /// <summary>
        /// 处理人员
        /// </summary>
        [Required(ErrorMessage = "处理人员不能为空")]
        [MaxLength(100, ErrorMessage = "处理人员长度不能超过100")]
        public string OpUser { get; set; }

        /// <summary>
        /// 处理备注说明
        /// </summary>
        [Required(ErrorMessage = "处理意见不能为空")]
        public string OpNote { get; set; }
    }
}

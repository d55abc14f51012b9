using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 员工关怀修改对象
    /// </summary>
    public class StaffCareLogUpdatePostDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 员工状态
        /// </summary>
        [Required(ErrorMessage = "员工状态不能为空")]
        public StaffCareLogStatusDto StaffStatus { get; set; }

        /// <summary>
        /// 谈话时间
        /// </summary>
        [Required(ErrorMessage = "谈话时间不能为空")]
        public DateTime ConversationDate { get; set; }

        /// <summary>
        /// 评分
        /// </summary>
        public StaffCareLogScoreDto Score { get; set; }
        /// <summary>
        /// 员工成长记录日志内容
        /// </summary>
        [Required(ErrorMessage = "员工成长记录日志内容不能为空")]
        public string StaffCarecontent { get; set; }

        /// <summary>
        /// 谈话标题
        /// </summary>
        [Required(ErrorMessage = "不能为空")]
        [MaxLength(80, ErrorMessage = "谈话标题长度不能超过100")]
        public string ConversationTitle { get; set; } = string.Empty;
        /// <summary>
        /// 谈话人评语
        /// </summary>
        [Required(ErrorMessage = "谈话人评语不能为空")]
        [MaxLength(1600, ErrorMessage = "Remark长度不能超过1600")]
        public string Remark { get; set; } = string.Empty;
    }
}

using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 分盟结算日志新增对象
    /// </summary>
    public class UnionSettlementLogAddPostDto
    {
        /// <summary>
        /// 所属分盟结算Id
        /// </summary>
        [Required(ErrorMessage = "所属分盟结算Id不能为空")]
        public int UnionSettlementId { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>

        [Required(ErrorMessage = "操作人员不能为空")]
        public string OPUser { get; set; }

        /// <summary>
        /// 操作动作
        /// </summary>
        [Required(ErrorMessage = "操作动作不能为空")]
        public OPActionDto OPType { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Required(ErrorMessage = "操作时间不能为空")]
        public DateTime OPTime { get; set; }

        /// <summary>
        /// 原因
        /// </summary>
        [Required(ErrorMessage = "原因不能为空")]
        public string Reason { get; set; }
    }
}

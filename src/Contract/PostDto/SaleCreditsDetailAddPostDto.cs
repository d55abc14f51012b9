using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 业务员积分细则新增对象
    /// </summary>
    public class SaleCreditsDetailAddPostDto
    {
        /// <summary>
        /// 使用单位Id
        /// </summary>
        public int UseDepartmentId { get; set; }

        /// <summary>
        /// 使用单位名称
        /// </summary>
        [Required(ErrorMessage = "使用单位名称不能为空")]
        [MaxLength(100, ErrorMessage = "使用单位名称长度不能超过100")]
        public string UseDepartmentName { get; set; }

        /// <summary>
        /// 小组Id
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// 小组Name
        /// </summary>
        [Required(ErrorMessage = "小组名称不能为空")]
        [MaxLength(100, ErrorMessage = "小组名称长度不能超过100")]
        public string GroupName { get; set; }
        /// <summary>
        /// 明细类型
        /// </summary>
        public SaleCreditsDetailTypeDto DetailType { get; set; }
        /// <summary>
        /// 发生时间
        /// </summary>
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime AddTime { get; set; } = DateTime.Now;

        /// <summary>
        /// 积分
        /// </summary>
        [Required(ErrorMessage = "发生积分不能为空")]
        public int CreditCount { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public int AddUserId { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string AddUserName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
    }
}

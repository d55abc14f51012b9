using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 供应商账户流水新增对象
    /// </summary>
    public class SupplierFinanceLogAddPostDto
    {
        /// <summary>
        /// 供应商Id
        /// </summary>
        [Required(ErrorMessage = "供应商Id不能为空")]
        public int SupplierId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [Required(ErrorMessage = "类型不能为空")]
        public SupplierFinanceLogTypeDto Type { get; set; }

        /// <summary>
        /// 发生金额
        /// </summary>
        [Required(ErrorMessage = "发生金额不能为空")]
        public decimal Money { get; set; }

        /// <summary>
        /// 操作人员Id
        /// </summary>
        [Required(ErrorMessage = "操作人员Id不能为空")]
        public int OPUserId { get; set; }



        /// <summary>
        /// 供应商名称
        /// </summary>
        [Required(ErrorMessage = "供应商名称不能为空")]
        [MaxLength(400, ErrorMessage = "供应商名称长度不能超过400")]
        public string SupplierName { get; set; } = string.Empty;

        /// <summary>
        /// 发生时间
        /// </summary>
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime LogTime { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// 凭据
        /// </summary>
        [MaxLength(400, ErrorMessage = "凭据长度不能超过400")]
        public string IMG { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(1020, ErrorMessage = "备注长度不能超过1020")]
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(400, ErrorMessage = "操作人员长度不能超过400")]
        public string OPUserName { get; set; } = string.Empty;
    }
}

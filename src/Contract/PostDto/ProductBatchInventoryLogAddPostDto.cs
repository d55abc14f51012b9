using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// The change values are signed ints, so a negative value records a decrease.
    /// </summary>
    public class ProductBatchInventoryLogAddPostDto
    {
        /// <summary>
        /// 所属产品批次库存记录Id
        /// </summary>
        public int ProductBatchInventoryId { get; set; }

        /// <summary>
        /// 实物库存变化值
        /// </summary>
        public int RealInventoryChangeVal { get; set; }

        /// <summary>
        /// 可用库存变化值
        /// </summary>
        public int UseInventoryChangeVal { get; set; }

        /// <summary>
        /// 变化备注
        /// </summary>
        [Required(ErrorMessage = "变化备注不能为空")]
        public string ChangeNote { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(100, ErrorMessage = "操作人员长度不能超过100")]
        public string OPUserName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OPTime { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// 虚拟操作时间
        /// </summary>
        public DateTime? VirtualOpTime { get; set; }
    }

}

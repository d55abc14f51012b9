using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 产品采购出库记录追踪日志
    /// </summary>
    public class ProductWarehouseOutTrackLogPostDto
    {
        /// <summary>
        /// Nullable, so it can be left empty. Validation follows the entry track log.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// 所属产品采购出库Id
        /// </summary>
        public int ProductWarehouseOutId { get; set; }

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

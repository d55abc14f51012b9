/*
 * Records a reservation entry for a channel, department and salesperson on a given date, with a
 * point value. Each name field must be non-blank and at most 400 characters. The numeric and date
 * fields always pass [Required].
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class PromotionTTClueReserveLogAddPostDto
    {
        [Required(ErrorMessage = "渠道类型不能为空")]
        public int ChannelType { get; set; }
        [Required(ErrorMessage = "渠道类型名称不能为空")]
        [MaxLength(400, ErrorMessage = "渠道类型名称长度不能超过400")]
        public string ChannelTypeName { get; set; }
        [Required(ErrorMessage = "部门Id不能为空")]
        public int DepartmentId { get; set; }
        [Required(ErrorMessage = "部门名称不能为空")]
        [MaxLength(400, ErrorMessage = "部门名称长度不能超过400")]
        public string DepartmentName { get; set; }
        [Required(ErrorMessage = "销售人员Id不能为空")]
        public int UserId { get; set; }
        [Required(ErrorMessage = "销售人员名称不能为空")]
        [MaxLength(400, ErrorMessage = "销售人员名称长度不能超过400")]
        public string UserName { get; set; }
        [Required(ErrorMessage = "预约日期不能为空")]
        public DateTime ReserveDate { get; set; }
        /// <summary>
        /// This is a double, so fractional points such as 0.5 are allowed. There is no range check,
        /// so negative values also pass.
        /// </summary>
        [Required(ErrorMessage = "预约点数不能为空")]
        public double ReservePoint { get; set; }
    }
}

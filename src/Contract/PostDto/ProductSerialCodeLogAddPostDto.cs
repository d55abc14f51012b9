/*
 * Records one operation of a given log type on a product serial code, with the operator, the time
 * and an optional note.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class ProductSerialCodeLogAddPostDto
    {
        [Required(ErrorMessage = "产品串码Id不能为空")]
        public virtual int ProductSerialCodeId { get; set; }
        [Required(ErrorMessage = "日志类型不能为空")]
        public ProductSerialCodeLogTypeDto LogType { get; set; }
        [Required(ErrorMessage = "操作人员不能为空")]
        public string OPUser { get; set; }
        [Required(ErrorMessage = "操作时间不能为空")]
        public DateTime AddTime { get; set; }
        public string Note { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 员工日志新增对象
    /// </summary>
    public class StaffLogAddPostDto
    {
        /// <summary>
        /// 员工Id
        /// </summary>
        [Required(ErrorMessage = "员工Id不能为空")]
        public int StaffId { get; set; }

        /// <summary>
        /// 发生日期
        /// </summary>
        [Required(ErrorMessage = "发生日期不能为空")]
        public DateTime AddDate { get; set; }


        /// <summary>
        /// 日志类型
        /// </summary>
        [Required(ErrorMessage = "日志类型不能为空")]
        public StaffLogTypeDto LogType { get; set; }

        /// <summary>
        /// 日志内容
        /// </summary>
        [Required(ErrorMessage = "日志内容不能为空")]
        public string LogContent { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        public string OPStaffName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Required(ErrorMessage = "操作时间不能为空")]
        public DateTime OPTime { get; set; }

        /// <summary>
        /// 凭证
        /// </summary>
        public string IMG { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 平台操作日志新增对象
    /// </summary>
    public class PlatformOperateLogPostDto
    {
        /// <summary>
        /// 平台类型
        /// </summary>
        [Required(ErrorMessage = "平台类型不能为空")]
        public PlatformTypeDto PlatformType { get; set; }

        /// <summary>
        /// 操作人员Id
        /// </summary>
        [Required(ErrorMessage = "操作人员Id不能为空")]
        public Int32 OperatorId { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(50, ErrorMessage = "操作人员长度不能超过50")]
        public string Operator { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Required(ErrorMessage = "操作时间不能为空")]
        public DateTime OperateTime { get; set; }

        /// <summary>
        /// 操作Ip
        /// </summary>
        [Required(ErrorMessage = "操作Ip不能为空")]
        [MaxLength(50, ErrorMessage = "操作Ip长度不能超过50")]
        public string OperateIp { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        [Required(ErrorMessage = "操作类型不能为空")]
        public OperateTypeDto OperateType { get; set; }

        /// <summary>
        /// 操作模块
        /// </summary>
        [Required(ErrorMessage = "操作模块不能为空")]
        public OperateModuleDto OperateModule { get; set; }

        /// <summary>
        /// 操作备注
        /// </summary>
        [Required(ErrorMessage = "操作备注不能为空")]
        public string OperateRemark { get; set; }
    }
}

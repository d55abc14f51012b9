/*
 * Describes one error raised in a portal project: the module, controller and method where it
 * happened, the request parameters, the error message, extra content and the time. Controller and
 * Function must be non-blank and at most 400 characters. Msg must be non-blank.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class PortalErrorLogAddPostDto
    {
        [Required(ErrorMessage = "所属模块不能为空")]
        public PortalProjectDto ProjectId { get; set; }
        [Required(ErrorMessage = "项目控制器不能为空")]
        [MaxLength(400, ErrorMessage = "项目控制器长度不能超过400")]
        public string Controller { get; set; } = string.Empty;
        [Required(ErrorMessage = "方法不能为空")]
        [MaxLength(400, ErrorMessage = "方法长度不能超过400")]
        public string Function { get; set; } = string.Empty;
        /// <summary>
        /// ReqPars and Content are optional and have no length limit.
        /// </summary>
        public string ReqPars { get; set; } = string.Empty;
        [Required(ErrorMessage = "错误内容不能为空")]
        public string Msg { get; set; } = string.Empty;
        public string Content { get; set; } = string.Empty;
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime AddTime { get; set; } = new DateTime(1900, 1, 1);
    }
}

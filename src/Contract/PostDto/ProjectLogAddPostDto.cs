/*
 * Records one operation a user performed on a project object. It holds the object type, id and
 * name, the operator's id and name, the operation type, the comment text, and any attachments.
 * ObjectName and OPUserName must be non-blank and at most 200 characters. Comment must be
 * non-blank but has no length limit.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class ProjectLogAddPostDto
    {
        [Required(ErrorMessage = "对象类型不能为空")]
        public ProjectLogObjectTypeDto ObjectType { get; set; }
        [Required(ErrorMessage = "所属对象Id不能为空")]
        public int ObjectId { get; set; }
        [Required(ErrorMessage = "所属对象不能为空")]
        [MaxLength(200, ErrorMessage = "所属对象长度不能超过200")]
        public string ObjectName { get; set; }
        [Required(ErrorMessage = "操作人员Id不能为空")]
        public int OPUserId { get; set; }
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(200, ErrorMessage = "操作人员长度不能超过200")]
        public string OPUserName { get; set; }
        [Required(ErrorMessage = "操作类型不能为空")]
        public ProjectLogOPTypeDto OPType { get; set; }
        [Required(ErrorMessage = "日志内容不能为空")]
        public string Comment { get; set; }
        /// <summary>
        /// Optional, with no [Required], so it may be null or empty when there are no attachments.
        /// </summary>
        public List<ProjectLogAttachmentDto> ProjectLogAttachmentDtoList { get; set; }
    }
}

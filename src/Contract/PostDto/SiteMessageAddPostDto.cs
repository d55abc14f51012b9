/*
 * Describes a site message to deliver to a user. It holds the receiver, an optional sender, the
 * message type, the related object, the title, the content, the time and a note. Receiver name,
 * ObjectId, title and note are limited to 400 characters. Content must be non-blank but has no
 * limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SiteMessageAddPostDto
    {
        [Required(ErrorMessage = "接收人员Id不能为空")]
        public int UserId { get; set; }
        [Required(ErrorMessage = "接收人员不能为空")]
        [MaxLength(400, ErrorMessage = "接收人员长度不能超过400")]
        public string UserName { get; set; }
        /// <summary>
        /// Both the sender id and the sender name may be absent. When a name is given, it is still
        /// limited to 400 characters.
        /// </summary>
        public int? SendUserId { get; set; }
        [MaxLength(400, ErrorMessage = "发送人员长度不能超过400")]
        public string SendUser { get; set; }
        [Required(ErrorMessage = "类型不能为空")]
        public SiteMessageTypeDto Type { get; set; }
        [Required(ErrorMessage = "对象Id不能为空")]
        [MaxLength(400, ErrorMessage = "对象Id长度不能超过400")]
        public string ObjectId { get; set; }
        [Required(ErrorMessage = "标题不能为空")]
        [MaxLength(400, ErrorMessage = "标题长度不能超过400")]
        public string Title { get; set; }
        [Required(ErrorMessage = "内容不能为空")]
        public string Content { get; set; }
        [Required(ErrorMessage = "发生时间不能为空")]
        public DateTime AddTime { get; set; }
        [MaxLength(400, ErrorMessage = "备注长度不能超过400")]
        public string Note { get; set; }
    }
}

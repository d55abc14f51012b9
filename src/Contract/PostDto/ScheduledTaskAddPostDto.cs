/*
 * Describes a scheduled task to create. It holds a name, a type, the time it should run, the
 * target object, who created it, and a note. ObjectId is a string of up to 400 characters, not an
 * int, so targets with non-numeric keys fit. ObjectContent is optional and has no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class ScheduledTaskAddPostDto
    {
        [Required(ErrorMessage = "名称不能为空")]
        [MaxLength(400, ErrorMessage = "名称长度不能超过400")]
        public string Name { get; set; }
        [Required(ErrorMessage = "任务类型不能为空")]
        public ScheduledTaskTypeDto TaskType { get; set; }
        /// <summary>
        /// Only a DateTime, so any value passes, including one in the past or the default.
        /// </summary>
        [Required(ErrorMessage = "执行时间不能为空")]
        public DateTime RunTime { get; set; }
        [Required(ErrorMessage = "对象Id不能为空")]
        [MaxLength(400, ErrorMessage = "对象Id长度不能超过400")]
        public string ObjectId { get; set; }
        public string ObjectContent { get; set; }
        [Required(ErrorMessage = "发起人Id不能为空")]
        public int AddUserId { get; set; }
        [Required(ErrorMessage = "发起人不能为空")]
        [MaxLength(400, ErrorMessage = "发起人长度不能超过400")]
        public string AddUserName { get; set; }
        [MaxLength(1020, ErrorMessage = "备注长度不能超过1020")]
        public string Note { get; set; } = string.Empty;
    }
}

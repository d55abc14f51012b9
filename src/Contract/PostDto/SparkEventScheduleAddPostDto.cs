/*
 * Describes one scheduled item to create under a spark plan event. It holds the plan and event it
 * belongs to, a numeric type with its text, the responsible user, the triggering object, a time
 * description, the matter and details, and scheduling values: trigger days and date, completion
 * days, planned completion date, and a timeout reminder time. Every int and DateTime member passes
 * [Required] even when left at its default. So only the string members can fail: because they are
 * null or blank, or because they exceed their MaxLength.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SparkEventScheduleAddPostDto
    {
        [Required(ErrorMessage = "所属星火计划Id不能为空")]
        public int SparkPlanId { get; set; }
        /// <summary>
        /// Optional, but limited to 133 characters when given.
        /// </summary>
        [MaxLength(133, ErrorMessage = "星火计划名称长度不能超过133")]
        public string SparkPlanName { get; set; }
        [Required(ErrorMessage = "计划类型不能为空")]
        public int Type { get; set; }
        [Required(ErrorMessage = "计划类型文本不能为空")]
        [MaxLength(400, ErrorMessage = "计划类型文本长度不能超过400")]
        public string TypeText { get; set; }
        [Required(ErrorMessage = "所属星火事件Id不能为空")]
        public int SparkEventId { get; set; }
        [Required(ErrorMessage = "负责人Id不能为空")]
        public int OPUserId { get; set; }
        [Required(ErrorMessage = "负责人不能为空")]
        [MaxLength(400, ErrorMessage = "负责人长度不能超过400")]
        public string OPUserName { get; set; }
        [Required(ErrorMessage = "触发对象Id不能为空")]
        public int TriggerObjectId { get; set; }
        [Required(ErrorMessage = "触发对象名称不能为空")]
        [MaxLength(400, ErrorMessage = "触发对象名称长度不能超过400")]
        public string TriggerObjectName { get; set; }
        /// <summary>
        /// This is free text describing the time, not a DateTime, so it is only checked for
        /// presence and a 400-character length.
        /// </summary>
        [Required(ErrorMessage = "时间不能为空")]
        [MaxLength(400, ErrorMessage = "时间长度不能超过400")]
        public string TimeText { get; set; }
        [Required(ErrorMessage = "事项不能为空")]
        [MaxLength(400, ErrorMessage = "事项长度不能超过400")]
        public string Matter { get; set; }
        [Required(ErrorMessage = "内容不能为空")]
        public string Details { get; set; }
        /// <summary>
        /// TriggerDays and TriggerDate are sent separately. Nothing here checks that one agrees
        /// with the other, and the same goes for CompleteDays and PlanCompleteDate.
        /// </summary>
        [Required(ErrorMessage = "触发天数不能为空")]
        public int TriggerDays { get; set; }
        [Required(ErrorMessage = "触发日期不能为空")]
        public DateTime TriggerDate { get; set; }
        [Required(ErrorMessage = "完成天数不能为空")]
        public int CompleteDays { get; set; }
        [Required(ErrorMessage = "计划完成日期不能为空")]
        public DateTime PlanCompleteDate { get; set; }
        [Required(ErrorMessage = "超时提醒时间不能为空")]
        public DateTime TimeOutRemindTime { get; set; }
        [MaxLength(1020, ErrorMessage = "备注长度不能超过1020")]
        public string Note { get; set; } = string.Empty;
    }
}

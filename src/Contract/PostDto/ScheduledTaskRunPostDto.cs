/*
 * Reports one run of a scheduled task: its GUID, start and end times, run status and an optional
 * note. Nothing here checks that the end time comes after the start time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class ScheduledTaskRunPostDto
    {
        [Required(ErrorMessage = "任务Id不能为空")]
        public string GUID { get; set; }
        [Required(ErrorMessage = "开始执行时间不能为空")]
        public DateTime RunStartTime { get; set; }
        /// <summary>
        /// EunEndTime is the end time of the run.
        /// </summary>
        [Required(ErrorMessage = "结束执行时间不能为空")]
        public DateTime EunEndTime { get; set; }
        [Required(ErrorMessage = "执行结果不能为空")]
        public ScheduledTaskRunStatusDto Result { get; set; }
        public string Note { get; set; }
    }
}

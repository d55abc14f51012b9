/*
 * Names a scheduled task by its GUID string and the user acting on it. Both must be non-blank.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class ScheduledTaskOPPostDto
    {
        [Required(ErrorMessage = "任务Id不能为空")]
        public string GUID { get; set; }
        [Required(ErrorMessage = "操作人不能为空")]
        public string OPUserName { get; set; }
    }
}

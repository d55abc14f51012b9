/*
 * Starts a spark event schedule item, identified by its int id. Because it is an int, 0 passes
 * [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SparkEventScheduleStartPostDto
    {
        [Required(ErrorMessage = "星火事件日程Id不能为空")]
        public int SparkEventScheduleId { get; set; }
    }
}

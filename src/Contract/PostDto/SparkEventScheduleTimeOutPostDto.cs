/*
 * Marks a spark event schedule item as timed out, identified by id. An int id always passes
 * [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SparkEventScheduleTimeOutPostDto
    {
        [Required(ErrorMessage = "星火事件日程Id不能为空")]
        public int SparkEventScheduleId { get; set; }
    }
}

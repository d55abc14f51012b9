/*
 * Marks a spark event schedule item as complete, with a required evaluation comment.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SparkEventScheduleCompletePostDto
    {
        [Required(ErrorMessage = "星火事件日程Id不能为空")]
        public int SparkEventScheduleId { get; set; }
        [Required(ErrorMessage = "评价内容不能为空")]
        public string Comment { get; set; }
    }
}

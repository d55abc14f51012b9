/*
 * Ends one or more spark events, with a reason. [Required] on the list rejects only null, so an
 * empty list passes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SparkEventScheduleEndPostDto
    {
        [Required(ErrorMessage = "星火事件Id不能为空")]
        public List<int> SparkEventIds { get; set; }
        [Required(ErrorMessage = "终止原因不能为空")]
        public string Reason { get; set; }
    }
}

/*
 * Asks for a user's site messages newer than LastTime. Both fields always pass [Required], so a
 * default LastTime is accepted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SiteMessageGetNewPostDto
    {
        [Required(ErrorMessage = "用户Id不能为空")]
        public int UserId { get; set; }
        [Required(ErrorMessage = "时间戳不能为空")]
        public DateTime LastTime { get; set; }
    }
}

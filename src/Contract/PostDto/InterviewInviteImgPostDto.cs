using System;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 截图日志数据对象
    /// </summary>
    public class InterviewInviteImgPostDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// url
        /// </summary>
        public string ImgUrl { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public Int32 OrderBy { get; set; }

        /// <summary>
        /// 对应截图
        /// </summary>
        public InterviewInviteLogDto InterviewInviteLog { get; set; }
    }
}

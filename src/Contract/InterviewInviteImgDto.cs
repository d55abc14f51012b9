namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// InterviewInviteImgDto
    /// </summary>
    public class InterviewInviteImgDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int? Id { get; set; } 

        /// <summary>
        /// 媒体资料Url（如：附件地址）
        /// <remarks>默认值: </remarks>
        /// </summary>
        public string ImgUrl { get; set; }

        /// <summary>
        /// 排序
        /// <remarks>默认值: </remarks>
        /// </summary>
        public int OrderBy { get; set; }

        #region 子级信息

        /// <summary>
        /// 面试邀约日志
        /// </summary>
        public InterviewInviteLogDto InterviewInviteLog { get; set; }

        #endregion
    }
}

using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// Plain carrier with no validation attributes, so empty or null fields pass unchecked.
    /// </summary>
    public class InterviewInviteLogPostDto
    {
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public UserSexDto Sex { get; set; }

        /// <summary>
        /// 性别文本
        /// </summary>
        public string SexText { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCard { get; set; }

        /// <summary>
        /// 应聘职位
        /// </summary>
        public string JobName { get; set; }
    }
}

/*
 * Holds one optional title string and has no validation attributes.
 */
namespace JALNOREL.Log.Contract.PostDto
{
    public class PublicPostDto
    {
        /// <summary>
        /// 标题备注信息
        /// </summary>
        public string PublicTitle { get; set; }
    }
}

using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 统一平台 请求对象
    /// </summary>
    public class UnifyPostDto
    {
        /// <summary>
        /// 统一平台 请求对象
        /// </summary>
        public UnifyPostDto()
        {
        }
    }
}

using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 获取员工调薪和关心次数表
    /// </summary>
    public class GetCountByStaffIdPostDto
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public int[] StaffIds { get; set; }
    }
}

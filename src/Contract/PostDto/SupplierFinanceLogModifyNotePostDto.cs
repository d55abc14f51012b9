using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 供应商账户流水修改备注
    /// </summary>
    public class SupplierFinanceLogModifyNotePostDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 操作人员Id
        /// </summary>
        public int OPUserId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(1020, ErrorMessage = "备注长度不能超过1020")]
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// 操作人员
        /// </summary>
        public string OPUserName { get; set; } = string.Empty;
    }
}

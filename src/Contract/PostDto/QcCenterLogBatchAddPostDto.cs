using System.Collections.Generic;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 批量新增质检中心日志
    /// </summary>
    public class QcCenterLogBatchAddPostDto
    {
        /// <summary>
        /// 质检中心详细集合
        /// </summary>
        public List<QcCenterLogAddPostDto> QcCenterLogs { get; set; }
    }
}

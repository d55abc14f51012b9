using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 平台操作日志批量新增对象
    /// </summary>
    public class PlatformOperateLogBatchAddPostDto
    {
        /// <summary>
        /// 平台操作日志
        /// </summary>
        public List<PlatformOperateLogPostDto> PlatformOperateLogs { get; set; }
    }
}

using System.Collections.Generic;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 产品采购入库记录批量新增日志
    /// </summary>
    public class ProductWarehouseEntryTrackLogBatchAddPostDto
    {
        /// <summary>
        /// 记录集合
        /// </summary>
        public List<ProductWarehouseEntryTrackLogPostDto> TrackLogs { get; set; }
    }
}

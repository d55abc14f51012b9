using System.Collections.Generic;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 产品采购出库记录批量新增日志
    /// </summary>
    public class ProductWarehouseOutTrackLogBatchAddPostDto
    {
        /// <summary>
        /// 记录集合
        /// </summary>
        public List<ProductWarehouseOutTrackLogPostDto> TrackLogs { get; set; }
    }
}

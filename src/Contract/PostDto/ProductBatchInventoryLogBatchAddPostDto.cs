using System.Collections.Generic;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 产品批次库存变化日志批量新增入参
    /// </summary>
    public class ProductBatchInventoryLogBatchAddPostDto
    {
        /// <summary>
        /// 产品批次库存变化日志集合
        /// </summary>
        public List<ProductBatchInventoryLogAddPostDto> Logs { get; set; }
    }
}

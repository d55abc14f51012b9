/*
 * Wraps a list of clue conversion log entries so several can be sent in one request body.
 */
using System.Collections.Generic;

namespace JALNOREL.Log.Contract.PostDto
{
    public class PromotionTTClueConversionLogBatchPostDto
    {
        /// <summary>
        /// 转换列表
        /// </summary>
        public List<PromotionTTClueConversionLogPostDto> PromotionTTClueConversionLogs { get; set; }
    }
}

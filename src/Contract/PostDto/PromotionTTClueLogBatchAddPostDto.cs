/*
 * Groups several promotion clue status logs so they can be submitted in one request.
 */
using System.Collections.Generic;

namespace JALNOREL.Log.Contract.PostDto
{
    public class PromotionTTClueLogBatchAddPostDto
    {
        public List<PromotionTTClueLogAddPostDto> PromotionTTClueLogs { get; set; }
    }
}

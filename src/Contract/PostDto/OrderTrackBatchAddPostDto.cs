/*
 * Groups several order track entries so they can be submitted in a single request.
 */
using System.Collections.Generic;

namespace JALNOREL.Log.Contract.PostDto
{
    public class OrderTrackBatchAddPostDto
    {
        public List<OrderTrackAddPostDto> OrderTrackLogs { get; set; }
    }
}

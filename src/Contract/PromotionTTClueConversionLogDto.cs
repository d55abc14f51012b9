namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 推广转化日志
    /// </summary>
    public class PromotionTTClueConversionLogDto
    {
        /// <summary>
        /// 转化Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 线索Id
        /// </summary>
        public string ClueId { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// 链接Id
        /// </summary>
        public string ClickId { get; set; }

        /// <summary>
        /// 动作类型
        /// </summary>
        public string ActionType { get; set; }

        /// <summary>
        /// 转化时间
        /// </summary>
        public System.DateTime ConversionTime { get; set; }

        /// <summary>
        /// 结果代码
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 结果信息
        /// </summary>
        public string Message { get; set; }
    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 京东面单轨迹日志
    /// </summary>
    public class JDMailNoTrackDto
    {
        /// <summary>
        ///  京东订单 
        /// </summary>
        public int JDOrderId { get; set; }

        /// <summary> 
        /// 标题
        /// </summary> 
        public string Title { get; set; }

        /// <summary> 
        /// 描述
        /// </summary> 
        public string Description { get; set; }

        /// <summary> 
        /// 操作人 
        /// </summary> 
        public string OPUser { get; set; }

        /// <summary> 
        /// 操作时间 
        /// </summary> 
        public System.DateTime OPTime { get; set; }

        /// <summary> 
        /// 京东面单 
        /// </summary> 
        public string MailNo { get; set; }

        /// <summary> 
        /// 配送公司 
        /// </summary> 
        public string Courier { get; set; }

        /// <summary> 
        /// 配送人电话 
        /// </summary>
        public string CourierTel { get; set; }

    }
}

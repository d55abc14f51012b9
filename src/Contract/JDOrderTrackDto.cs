namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 京东订单轨迹日志
    /// </summary>
    public class JDOrderTrackDto
    {
        /// <summary>
        ///  京东订单 
        /// </summary>
        public int JDOrderId { get; set; }

        /// <summary> 
        /// 推送时间 
        /// </summary>
        public System.DateTime AddTime { get; set; }

        /// <summary> 
        /// 操作人 
        /// </summary>
        public string OPUser { get; set; }

        /// <summary> 
        /// 备注 
        /// </summary>
        public string Note { get; set; }

    }

}

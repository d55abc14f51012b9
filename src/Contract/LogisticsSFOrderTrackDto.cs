namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 顺丰订单轨迹日志
    /// </summary> 
    public class LogisticsSFOrderTrackDto
    { 
        /// <summary> 
        ///  顺丰订单 
        /// </summary> 
        public int LogisticsSFOrderId { get; set; }

        /// <summary> 
        /// 推出用时 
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

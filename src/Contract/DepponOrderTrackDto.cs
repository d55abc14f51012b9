namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 德邦订单轨迹日志
    /// </summary>
    public class DepponOrderTrackDto
    {
        /// <summary>
        ///  德邦订单信息 
        /// </summary>
        public int DepponOrderId { get; set; }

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

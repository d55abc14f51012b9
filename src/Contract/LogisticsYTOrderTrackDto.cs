namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 圆通订单轨迹日志
    /// </summary>
    public class LogisticsYTOrderTrackDto
    {

        #region 1.基础属性

        /// <summary>
        ///  圆通订单信息 
        /// </summary>
        public int LogisticsYTOrderId { get; set; }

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

        #endregion

    }


}

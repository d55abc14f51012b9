namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 客户信息操作日志
    /// </summary> 
    public class CustomerInfoLogDto
    {


        /// <summary>
        /// 客户信息 
        /// </summary>
        public int CustomerInfoId { get; set; }

        /// <summary>
        /// 日志内容 
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 操作时间 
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

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 客户跟进日志
    /// </summary>
    public class CustomerFollowLogDto
    {
        /// <summary> 
        ///  客户信息 
        /// </summary> 
        public int CustomerInfoId { get; set; }

        /// <summary> 
        ///  用户ID 
        /// </summary> 
        public int UserId { get; set; }

        /// <summary> 
        /// 用户名字 
        /// </summary> 
        public string UserName { get; set; }

        /// <summary> 
        /// 操作时间 
        /// </summary> 
        public System.Nullable<System.DateTime> OPTime { get; set; }

        /// <summary> 
        /// 备注 
        /// </summary> 
        public string Note { get; set; }

    }
}

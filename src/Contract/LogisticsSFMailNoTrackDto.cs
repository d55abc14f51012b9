
namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 顺丰面单轨迹
    ///  
    /// </summary>
    public class LogisticsSFMailNoTrackDto
    { 
        /// <summary> 
        ///  面单 
        /// </summary> 
        public int LogisticsSFMailNoId { get; set; }

        /// <summary> 
        /// 城市 
        /// </summary> 
        public string City { get; set; }

        /// <summary> 
        /// 描述 
        /// </summary> 
        public string Description { get; set; }

        /// <summary> 
        /// 添加时间 
        /// </summary> 
        public System.DateTime AddTime { get; set; }

        /// <summary> 
        /// 面单状态 
        /// </summary> 
        public SFMailNoStatusDto Status { get; set; }

        /// <summary> 
        /// 面单状态 
        /// </summary>
        public string StatusText { get; set; }


    }
}

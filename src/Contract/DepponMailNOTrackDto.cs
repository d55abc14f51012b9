using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 德邦面单轨迹日志 Simple Front Back通用
    /// </summary>
    public class DepponMailNOTrackDto
    {
        /// <summary> 
        ///  德邦面单信息 
        /// </summary>
        public int DepponMailNoId { get; set; }

        /// <summary> 
        /// 城市 
        /// </summary>
        public  string? City { get; set; }

        /// <summary> 
        /// 描述 
        /// </summary>
        public  string? Description { get; set; }

        /// <summary> 
        /// 网点名 
        /// </summary>
        public string? Site { get; set; }

        /// <summary> 
        /// 德邦面单状态 
        /// </summary>
        public  DepponMailNoStatusDto Status { get; set; }

        /// <summary> 
        /// 状态 
        /// </summary> 
        public  string StatusText { get; set; }

        /// <summary> 
        /// 添加时间 
        /// </summary>
        public  System.DateTime AddTime { get; set; }
    }
}

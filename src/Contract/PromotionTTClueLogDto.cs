using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 状态变更日志
    /// </summary>
    public class PromotionTTClueLogDto
    {
        #region 1.基础属性

        /// <summary> 推广线索 </summary>
        public int PromotionTTClueId { get; set; }

        /// <summary> 操作人 </summary>
        public int OPUserId { get; set; }

        /// <summary> 操作人 </summary>
        public string OPUser { get; set; }

        /// <summary>原状态</summary>
        public PromotionTTClueStatusDto OriStatus { get; set; }  

        /// <summary>原状态字符串</summary>
        public string OriStatusText { get; set; }

        /// <summary>新状态</summary>
        public PromotionTTClueStatusDto NewStatus { get; set; } 

        /// <summary>新状态字符串</summary>
        public string NewStatusText { get; set; }

        /// <summary> 备注 </summary>
        public string Note { get; set; }

        /// <summary> 添加时间 </summary>
        public System.DateTime AddTime { get; set; }

        /// <summary> 附件图片 </summary>
        public string IMG { get; set; }

        #endregion 

    }
}

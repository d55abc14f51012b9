namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 营业额计划日志 simple
    /// </summary>

    public class SaleTurnoverPlanLogDto
    {
        #region 1.基础属性


        /// <summary> 营业额计划Id </summary>
        public int SaleTurnoverPlanId { get; set; }

        /// <summary>变更前内容</summary>
        public string OriContent { get; set; }

        /// <summary>变更后内容</summary>
        public string NewContent { get; set; }

        /// <summary>操作时间</summary>
        public System.DateTime AddTime { get; set; }

        /// <summary>操作人</summary>
        public string OPUser { get; set; }

        /// <summary>操作备注</summary>
        public string OPNote { get; set; }

        #endregion

    }
}

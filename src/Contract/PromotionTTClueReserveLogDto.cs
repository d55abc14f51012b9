using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 坐席预约日志
    /// </summary>
    public class PromotionTTClueReserveLogDto
    {
        #region 1.基础属性

        /// <summary> 客户渠道类型Id </summary>
        public int ChannelType { get; set; }

        /// <summary>客户渠道类型</summary>
        public string ChannelTypeName { get; set; }

        /// <summary> 部门 </summary>
        public int DepartmentId { get; set; }

        /// <summary>部门</summary>
        public string DepartmentName { get; set; }

        /// <summary> 用户 </summary>
        public int UserId { get; set; }

        /// <summary>用户</summary>
        public string UserName { get; set; }

        /// <summary> 预约日期 </summary>
        public System.DateTime ReserveDate { get; set; }

        /// <summary> 预约积分 </summary>
        public double ReservePoint { get; set; }

        /// <summary> 实际积分 </summary>
        public int RealPoint { get; set; }

        #endregion 

    }
}

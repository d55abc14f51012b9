using System.ComponentModel.DataAnnotations;
using JALNOREL.Utility.Domain;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 退货轨迹Simple
    /// </summary>
    public class OrderReturnTrackDto
    {
        /// <summary>订单退货</summary>
        public int OrderRerurnId { get; set; }

        /// <summary>操作人</summary>
        public string OPName { get; set; }

        /// <summary>内容</summary>
        public string Content { get; set; }

        /// <summary>操作时间</summary>
        public System.DateTime AddTime { get; set; }

    }
}

using JALNOREL.Log.Contract;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 订单轨迹Simple
    /// </summary>
    public class OrderTrackDto
    {
        /// <summary>订单信息</summary>
        public int OrderInfoId { get; set; }

        /// <summary>操作人</summary>
        public string OPUser { get; set; }

        /// <summary>内容</summary>
        public string Content { get; set; }

        /// <summary>操作时间</summary>
        public System.DateTime AddTime { get; set; }

        /// <summary>日志等级</summary>
        public LogLevelDto Level { get; set; }

        /// <summary>日志等级字符串</summary>
        public string LevelText { get; set; }

    }
}

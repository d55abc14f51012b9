namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 坐席预约积分统计Dto
    /// </summary>
    public class ReservePointCountDto
    {
        /// <summary> 预约积分 </summary>
        public double Point { get; set; }

        /// <summary> 客户渠道类型 </summary>
        public int ChannelType { get; set; } 

    }
}

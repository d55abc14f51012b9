namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 线索客户添加微信状态
    /// </summary>
    public enum PromotionTTClueStatusDto
    {
        /// <summary>
        /// 未分配
        /// </summary>
        [System.ComponentModel.Description("未分配")]
        Unallocated,
        /// <summary>
        /// 未处理
        /// </summary>
        [System.ComponentModel.Description("待处理")]
        Converting=1,
        /// <summary>
        /// 不同意添加好友
        /// </summary>
        [System.ComponentModel.Description("不同意添加")]
        DisagreeAddWechat,
        /// <summary>
        /// 同意添加好友
        /// </summary>
        [System.ComponentModel.Description("同意添加微信")]
        AgreeAddWechat,
        /// <summary>
        /// 添加微信成功
        /// </summary>
        [System.ComponentModel.Description("微信添加成功")]
        WeChatAdded,
        /// <summary>
        /// 未接电话
        /// </summary>
        [System.ComponentModel.Description("未接来电")]
        MissCall,
        /// <summary>
        /// 拒接电话
        /// </summary>
        [System.ComponentModel.Description("拒接电话")]
        RejectCall,
        /// <summary>
        /// 接听并挂断
        /// </summary>
        [System.ComponentModel.Description("接听挂断")]
        HandUpCall,
        /// <summary>
        /// 电话号码无效
        /// </summary>
        [System.ComponentModel.Description("无效电话")]
        InvalidPhone,
        /// <summary>
        /// 重粉操作
        /// </summary>
        [System.ComponentModel.Description("重粉")]
        Repeat,
        /// <summary>
        /// 黑名单
        /// </summary>
        [System.ComponentModel.Description("黑名单")]
        BlackList,
        /// <summary>
        /// 系统保留
        /// </summary>
        [System.ComponentModel.Description("系统保留")]
        Hold,

    }
}

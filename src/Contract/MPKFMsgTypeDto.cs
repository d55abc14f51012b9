namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 客服消息类型
    /// </summary>
    public enum MPKFMsgTypeDto
    {
        /// <summary>
        /// 创建未接入会话
        /// </summary>
        [System.ComponentModel.Description("创建未接入会话")]
        CreatedConversation = 1000,
        /// <summary>
        /// 接入会话
        /// </summary>
        [System.ComponentModel.Description("接入会话")]
        AccessConversation =1001,
        /// <summary>
        /// 主动发起会话
        /// </summary>
        [System.ComponentModel.Description("主动发起会话")]
        DrivingConversation =1002,
        /// <summary>
        /// 转接会话
        /// </summary>
        [System.ComponentModel.Description("转接会话")]
        Transfer =1003,
        /// <summary>
        /// 关闭会话
        /// </summary>
        [System.ComponentModel.Description("关闭会话")]
        Closed =1004,
        /// <summary>
        ///抢接会话
        /// </summary>
        [System.ComponentModel.Description("抢接会话")]
        GrabConversation =1005,
        /// <summary>
        /// 公众号收到消息
        /// </summary>
        [System.ComponentModel.Description("公众号收到消息")]
        MPReceive = 2001,
        /// <summary>
        /// 客服发送消息
        /// </summary>
        [System.ComponentModel.Description("客服发送消息")]
        KFSend = 2002,
        /// <summary>
        /// 客服收到消息
        /// </summary>
        [System.ComponentModel.Description("客服收到消息")]
        KFReceive = 2003,
    }
}


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 公众号客服消息 Simple
    /// </summary>

    public class MPKFMsgLogDto
    {

        #region 1.基础属性 

        /// <summary> 发送公众平台账号 </summary>
        public string MPAccountName { get; set; }

        /// <summary> 发送公众平台账号ID </summary>
        public int MPAccountId { get; set; }

        /// <summary> Wechat用户昵称 </summary>
        public string WechatInfoNickName { get; set; }

        /// <summary> Wechat用户ID </summary>
        public int WechatInfoId { get; set; }

        /// <summary> 公众平台用户昵称 </summary>
        public string MPUserInfoNickName { get; set; }

        /// <summary>公众平台用户ID</summary>
        public int MPUserInfoId { get; set; }

        /// <summary>消息类型</summary>
        public MPKFMsgTypeDto MsgType { get; set; }

        /// <summary> 消息类型字符串 </summary>
        public string MsgTypeText { get; set; }

        /// <summary>发送时间</summary>
        public System.DateTime SendTime { get; set; }

        /// <summary>内容</summary>
        public System.String Content { get; set; }
        #endregion

    }
}

using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// Record of a fan added through the Baidu lead-capture interface. The Type field gives the
    /// source, and TypeText is its display form. The remaining strings store the WeChat, contact,
    /// IP, user agent, OpenId and public account values captured at application time. The OP fields
    /// record who logged the entry and when.
    /// </summary>
    public class BaiduWechatFanRecordLogDto
    {
        /// <summary>
        /// 百度留资接口添加粉丝Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public BaiduYXTAddFanRecordTypeDto Type { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public string TypeText { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime ApplyTime { get; set; }
        /// <summary>
        /// 客户微信
        /// </summary>
        public string CustomerWechat { get; set; }
        /// <summary>
        /// 用户微信
        /// </summary>
        public string UserWechat { get; set; }
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string UserNickname { get; set; }
        /// <summary>
        /// 用户手机号
        /// </summary>
        public string UserPhone { get; set; }
        /// <summary>
        /// 用户所在地区
        /// </summary>
        public string UserArea { get; set; }
        /// <summary>
        /// 投放及推广的审计记录
        /// </summary>
        public string Fid { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// User_agent
        /// </summary>
        public string UserAgent { get; set; }
        /// <summary>
        /// 用户OPENID
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 公众号ID
        /// </summary>
        public string PublicId { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int OPUserId { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string OPUser { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OPTime { get; set; }
    }
}

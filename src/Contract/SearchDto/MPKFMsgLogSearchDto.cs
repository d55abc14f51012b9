using System;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 公众号客服记录日志查询 Search Argument Object
    /// </summary>
    public class MPKFMsgLogSearchDto
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public MPKFMsgTypeDto? Type { get; set; }

        /// <summary>
        /// 发送时间
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// 公众号帐号表ID
        /// </summary>
        public int? MPAccountId { get; set; }

        /// <summary>
        /// 微信个人号账户ID
        /// </summary>
        public int? WechatInfoId { get; set; }

        /// <summary>
        /// 公众号粉丝表ID
        /// </summary>
        public int? MPUserInfoId { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int Page { get; set; }
        
        /// <summary>
        /// 大小
        /// </summary>
        public int Size { get; set; }
    }
}

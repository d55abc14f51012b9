using System;


namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 短信发送日志查询 Search Argument Object
    /// </summary>
    public class SMSLogSearchDto
    {
        /// <summary>
        /// 电话
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 短信帐户Id
        /// </summary>
        public int? SmsAccountId { get; set; }
        /// <summary>
        /// 短信模板Id
        /// </summary>
        public int? SmsTemplateId { get; set; }
        /// <summary>
        /// 发送结果
        /// </summary>
        public SMSSendResultDto? SendResult { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public string Date { get; set; }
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

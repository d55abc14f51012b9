using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 短信通日志 SMSLog simple
    /// </summary>
    public class SMSLogDto
    {
        #region 1.基础属性  

        /// <summary>短信通账号Id</summary>
        public int SMSAccountId { get; set; }

        /// <summary>短信通账号</summary>
        public string SMSAccount { get; set; }

        /// <summary>短信通模板Id</summary>
        public int SMSTemplateId { get; set; }

        /// <summary>短信通模板名称</summary>
        public string SMSTemplateName { get; set; }

        /// <summary>手机号</summary>
        public string MobilePhone { get; set; }

        /// <summary>发送内容</summary>
        public string SendContent { get; set; }

        /// <summary>发送时间</summary>
        public System.DateTime SendTime { get; set; }

        /// <summary>发送结果</summary>
        public SMSSendResultDto SendResult { get; set; }

        /// <summary>发送结果字符串</summary>
        public string SendResultText { get; set; }

        /// <summary>剩余点数</summary>
        public int RemainPoint { get; set; }

        /// <summary>任务ID</summary>
        public string TaskID { get; set; }

        /// <summary>消息对象</summary>
        public string Message { get; set; }

        /// <summary>备注</summary>
        public string Note { get; set; }

        #endregion
    }
}

/*
 * Records one outbound SMS: the account and template used (each as an id and a name), the target
 * number, the content, the send time and result, the remaining balance, the task id and the raw
 * response message. Every string except Note fails [Required] when null, empty or whitespace. None
 * of the strings has a length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class SMSLogAddPostDto
    {
        [Required(ErrorMessage = "短信账号Id不能为空")]
        public int SMSAccountId { get; set; }
        [Required(ErrorMessage = "短信账号不能为空")]
        public string SMSAccount { get; set; }
        [Required(ErrorMessage = "短信模板Id不能为空")]
        public int SMSTemplateId { get; set; }
        [Required(ErrorMessage = "短信模板名称不能为空")]
        public string SMSTemplate { get; set; }
        [Required(ErrorMessage = "下发号码不能为空")]
        public string MobilePhone { get; set; }
        [Required(ErrorMessage = "短信内容不能为空")]
        public string SendContent { get; set; }
        [Required(ErrorMessage = "发送时间不能为空")]
        public DateTime SendTime { get; set; }
        [Required(ErrorMessage = "发送结果不能为空")]
        public SMSSendResultDto SendResult { get; set; }
        /// <summary>
        /// This is an int, so 0 or negative values pass [Required].
        /// </summary>
        [Required(ErrorMessage = "剩余数量不能为空")]
        public int RemainPoint { get; set; }
        /// <summary>
        /// This string id must be non-blank. It is the same kind of value that
        /// SMSLogUpdateStatusPostDto sends as TaskId.
        /// </summary>
        [Required(ErrorMessage = "短信Id不能为空")]
        public string TaskID { get; set; }
        [Required(ErrorMessage = "返回报文不能为空")]
        public string Message { get; set; }
        public string Note { get; set; }
    }
}

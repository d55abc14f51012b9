using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// Customer-service message log. The three names and Content must be non-empty strings with no
/// length cap. The three int ids, MsgType and SendTime are value types, so [Required] cannot reject
/// them. When omitted they bind as 0, as enum value 0, or as DateTime.MinValue.
/// </summary>
public class MPKFMsgLogAddPostDto
{
    /// <summary>
    /// 公众号名称
    /// </summary>
    [Required(ErrorMessage = "公众号名称不能为空")]
    public string MPAccountName { get; set; }
    /// <summary>
    /// 公众号Id
    /// </summary>
    [Required(ErrorMessage = "公众号Id不能为空")]
    public int MPAccountId { get; set; }
    /// <summary>
    /// 微信客服昵称
    /// </summary>
    [Required(ErrorMessage = "微信客服昵称不能为空")]
    public string WechatInfoNickName { get; set; }
    /// <summary>
    /// 微信客服Id
    /// </summary>
    [Required(ErrorMessage = "微信客服Id不能为空")]
    public int WechatInfoId { get; set; }
    /// <summary>
    /// 公众号用户昵称
    /// </summary>
    [Required(ErrorMessage = "公众号用户昵称不能为空")]
    public string MPUserInfoNickName { get; set; }
    /// <summary>
    /// 公众号用户Id
    /// </summary>
    [Required(ErrorMessage = "公众号用户Id不能为空")]
    public int MPUserInfoId { get; set; }
    /// <summary>
    /// 消息类型
    /// </summary>
    [Required(ErrorMessage = "消息类型不能为空")]
    public MPKFMsgTypeDto MsgType { get; set; }
    /// <summary>
    /// 发送时间
    /// </summary>
    [Required(ErrorMessage = "发送时间不能为空")]
    public DateTime SendTime { get; set; }
    /// <summary>
    /// 消息内容
    /// </summary>
    [Required(ErrorMessage = "消息内容不能为空")]
    public string Content { get; set; }
}

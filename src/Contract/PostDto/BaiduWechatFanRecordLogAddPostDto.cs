using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    /// <summary>
    /// 百度微信(百粉通)引流推广记录日志新增对象
    /// </summary>
    public class BaiduWechatFanRecordLogAddPostDto
    {
        /// <summary>
        /// 推广类型(0:百家号引流推广 1:百度搜索引流推广 默认为0)
        /// </summary>
        public BaiduYXTAddFanRecordTypeDto Type { get; set; }

        /// <summary>
        /// 客户申请时间
        /// </summary>
        public DateTime ApplyTime { get; set; }

        /// <summary>
        /// 客户微信号
        /// </summary>
        public string CustomerWechat { get; set; }

        /// <summary>
        /// 用户微信号
        /// </summary>
        public string UserWechat { get; set; }

        /// <summary>
        /// 用户昵称
        /// </summary>
        public string UserNickname { get; set; }

        /// <summary>
        /// 用户手机
        /// </summary>
        public string UserPhone { get; set; }

        /// <summary>
        /// 用户地区
        /// </summary>
        public string UserArea { get; set; }

        /// <summary>
        /// 跟踪ID(若在调取接口做过相关设置，则添加微信推广记录时会记录跟踪ID,该字段暂时废弃)
        /// </summary>
        public string Fid { get; set; }

        /// <summary>
        /// 用户IP
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// 用户uaid
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// openid
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 公众号ID
        /// </summary>
        public string PublicId { get; set; }

        /// <summary>
        /// 操作人员Id
        /// </summary>
        [Required(ErrorMessage = "操作人员Id不能为空")]
        public int OPUserId { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(200, ErrorMessage = "操作人员长度不能超过200")]
        public string OPUser { get; set; } = string.Empty;

        /// <summary>
        /// 操作时间
        /// </summary>
        [Required(ErrorMessage = "操作时间不能为空")]
        public DateTime OPTime { get; set; } = new DateTime(1900, 1, 1);
    }
}

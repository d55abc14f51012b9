/*
 * Carries one in-site message for a user: the recipient, an optional sender, the type, a related
 * order number, the title, content, time, read status and note. SendUserId is nullable, so a
 * message can have no sending user, while UserId is a plain int that reads 0 when unset. The enum
 * values and their Text strings are set separately. An obsolete derived type adds a nullable Id
 * and operation-result fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 站内消息日志 Simple
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// </summary> 

    public class SiteMessageDto
    {
        #region 1.基础属性 

        /// <summary>
        /// Defaults to 0, and is the value seen through this class's type, because the obsolete
        /// derived type hides it.
        /// </summary>
        public int Id { get; set; }

        /// <summary>用户ID</summary>
        public int UserId { get; set; }

        /// <summary>用户姓名</summary>
        public string UserName { get; set; }

        /// <summary>发送人ID</summary>
        public int? SendUserId { get; set; }

        /// <summary>发送人</summary>
        public string SendUser { get; set; }

        /// <summary>消息类型</summary>
        public SiteMessageTypeDto Type { get; set; }

        /// <summary>消息类型字符串</summary>
        public string TypeText { get; set; }

        /// <summary>关联单号</summary>
        public string ObjectId { get; set; }

        /// <summary>标题</summary>
        public System.String Title { get; set; }

        /// <summary>消息内容</summary>
        public System.String Content { get; set; }

        /// <summary>添加时间</summary>
        public System.DateTime AddTime { get; set; }

        /// <summary>阅读状态</summary>
        public SiteMessageReadStatusDto Status { get; set; }


        /// <summary>阅读状态字符串</summary>
        public System.String StatusText { get; set; }

        /// <summary>备注</summary>
        public System.String Note { get; set; }

        #endregion 
    }

    /// <summary>
    /// 站内消息日志Simple对象 方便使用
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// 目的是和DTO_Old对象分开
    /// </summary> 
    [System.Obsolete]
    public class SiteMessageDto_Old : SiteMessageDto
    {
        #region 1.辅助属性  

        /// <summary>
        /// Hides the base int Id with a separate nullable value; setting one leaves the other
        /// unchanged.
        /// </summary>
        public int? Id { get; set; }

        public bool OperationStatus { get; set; }

        public string Msg { get; set; }

        /// <summary>
        /// Null until assigned, since it has no initializer.
        /// </summary>
        public List<string> MsgDetails { get; set; }

        #endregion  
    }
}

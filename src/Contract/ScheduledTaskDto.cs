/*
 * Describes one scheduled task: its name, type, run time, target object id and content, creator,
 * status and note, with a text string beside each enum. Nothing in this class fills or compares
 * GUID, so any duplicate check depends on the code that creates tasks. RunTime and AddTime have no
 * initializer and start at DateTime's default value. An obsolete derived type adds a nullable Id
 * and operation-result fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 定时任务
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// </summary> 

    public class ScheduledTaskDto
    {

        #region 1.基础属性

        /// <summary>Id</summary>
        public int Id { get; set; }

        /// <summary>定时任务名称</summary>
        public string Name { get; set; }

        /// <summary>GUID(防止重复创建)</summary>
        public string GUID { get; set; }

        /// <summary>任务类型</summary>
        public ScheduledTaskTypeDto TaskType { get; set; }

        /// <summary>任务类型字符串</summary>
        public string TaskTypeText { get; set; }

        /// <summary>执行时间，静态执行任务时任务内部读取  目前只有动态任务执行时判断</summary>
        public System.DateTime RunTime { get; set; }

        /// <summary>任务对象ID</summary>
        public string ObjectId { get; set; }

        /// <summary>任务对象内容</summary>
        public string ObjectContent { get; set; }

        /// <summary>创建人ID</summary>
        public int AddUserId { get; set; }

        /// <summary>创建人姓名</summary>
        public string AddUserName { get; set; }

        /// <summary>创建时间</summary>
        public System.DateTime AddTime { get; set; }

        /// <summary>任务状态</summary>
        public ScheduledTaskStatusDto Status { get; set; }

        /// <summary>任务状态字符串</summary>
        public string StatusText { get; set; }

        /// <summary>备注    类型20  备注  客户的微信OpenId   类型22  客户的微信openId</summary>
        public string Note { get; set; }

        #endregion 
    }

    /// <summary>
    /// 定时任务Simple对象 方便使用
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// 目的是和DTO_Old对象分开
    /// </summary> 
    [System.Obsolete]
    public class ScheduledTaskDto_Old : ScheduledTaskDto
    {
        #region 1.辅助属性  

        /// <summary>
        /// Hides the base int Id, so each object has two Id values. Which one is used depends on
        /// whether the reference is typed as ScheduledTaskDto_Old or as ScheduledTaskDto.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// False until a caller sets it.
        /// </summary>
        public bool OperationStatus { get; set; }

        public string Msg { get; set; }

        /// <summary>
        /// Null on a new object because there is no initializer.
        /// </summary>
        public List<string> MsgDetails { get; set; }

        #endregion  
    }
}

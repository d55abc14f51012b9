/*
 * Records one execution entry for a spark plan event: who acted, which object triggered it, the
 * timing fields, the communication note and the status. TriggerDate, PlanCompleteDate,
 * TimeOutRemindTime and the day counts TriggerDays and CompleteDays are all stored as given, and
 * nothing here derives one from another. RealCompleteDate and ComentTime are nullable and stay
 * null until set. Type is a raw int with its own TypeText, while Status and TimeOutRemind are
 * enums. Only Note has an initializer. An obsolete derived type adds a nullable Id and
 * operation-result fields.
 */
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 火花计划事件表执行记录日志Dto
    /// </summary> 
    public class SparkEventScheduleDto
    {
        #region 1.基础属性

        /// <summary>Id</summary>
        public int Id { get; set; }

        /// <summary>火花计划关联Id</summary>
        public int SparkPlanId { get; set; }

        /// <summary>火花计划关联</summary>
        public string SparkPlanName { get; set; }

        /// <summary>执行类型</summary>
        public int Type { get; set; }

        /// <summary>执行类型字符串</summary>
        public string TypeText { get; set; }

        /// <summary>火花计划事件表Id</summary>
        public int SparkEventId { get; set; }

        /// <summary>操作人Id</summary>
        public int OPUserId { get; set; }

        /// <summary>操作人</summary>
        public string OPUserName { get; set; }

        /// <summary>触发时刻记录对象Id</summary>
        public int TriggerObjectId { get; set; }

        /// <summary>触发时刻记录对象</summary>
        public string TriggerObjectName { get; set; }

        /// <summary>时限文本</summary>
        public string TimeText { get; set; }

        /// <summary>事项</summary>
        public string Matter { get; set; }

        /// <summary>详情</summary>
        public string Details { get; set; }

        /// <summary>触发节点持续时间</summary>
        public System.Int32 TriggerDays { get; set; }

        /// <summary>触发时刻</summary>
        public System.DateTime TriggerDate { get; set; }

        /// <summary>所需完成(台阶时间)</summary>
        public int CompleteDays { get; set; }

        /// <summary>计划完成时刻</summary>
        public System.DateTime PlanCompleteDate { get; set; }

        /// <summary>实际完成时刻</summary>
        public System.DateTime? RealCompleteDate { get; set; }

        /// <summary>超时提醒时刻,根据对应的'执行超时提醒时间'计算生成</summary>
        public System.DateTime TimeOutRemindTime { get; set; }

        /// <summary>沟通记录</summary>
        public string ComentContent { get; set; }

        /// <summary>沟通时间</summary>
        public System.DateTime? ComentTime { get; set; }

        /// <summary>状态</summary>
        public SparkEventScheduleStatusDto Status { get; set; }

        /// <summary>状态字符串</summary>
        public System.String StatusText { get; set; }


        /// <summary>超时提醒状态</summary>
        public GeneralBooleanDto TimeOutRemind { get; set; }

        /// <summary>超时提醒文本</summary>
        public string TimeOutRemindText { get; set; }

        /// <summary>备注</summary>
        public string Note { get; set; } = string.Empty;

        #endregion
    }

    /// <summary>
    ///  火花计划事件表执行记录日志Simple对象 方便使用
    /// 目的是和DTO_Old对象分开
    /// </summary> 
    [System.Obsolete]
    public class SparkEventScheduleDto_Old : SparkEventScheduleDto
    {
        #region 1.辅助属性  

        /// <summary>
        /// Hides the base int Id, so the object holds two Id values. Code typed as
        /// SparkEventScheduleDto reads the base int, which stays 0 if only this one is set.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// False by default until a caller sets it.
        /// </summary>
        public bool OperationStatus { get; set; }

        public string Msg { get; set; }

        /// <summary>
        /// Has no initializer and starts null.
        /// </summary>
        public List<string> MsgDetails { get; set; }

        #endregion  
    }
}

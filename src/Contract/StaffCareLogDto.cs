/*
 * Holds one staff-care talk: who held it and in which department, who was talked to, the talk type
 * and status, and three scores. These are the holder's execution score, a leader's score and a
 * supervisor's score, each with its own person, note, time and display text. Many strings start
 * empty. CreateTime and ConversationDate start at a fixed early date from their initializers, so
 * CreateTime, though nullable, is not null unless a caller clears it. The leader and supervisor
 * fields have no initializers and stay null or default until set. DepName is virtual, so a derived
 * type can override it.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 员工关怀日志 
    /// </summary> 
    public class StaffCareLogDto
    {

        #region 1.基础属性 
        /// <summary>
        /// Defaults to 0. ConversationId below is a separate int, so this record's Id and the
        /// talk's Id are not interchangeable. The display text for StaffcareType,
        /// StaffcareTypeText, sits further down rather than beside it.
        /// </summary>
        public int Id { get; set; }

        /// <summary>内容</summary>
        public string StaffcareContent { get; set; } = string.Empty;

        /// <summary>关怀类型</summary>
        public StaffCareLogTypeDto StaffcareType { get; set; }

        /// <summary>谈心状态</summary>
        public StaffCareLogStatusDto StaffStatus { get; set; }

        /// <summary>谈心状态字符串</summary>
        public System.String StaffStatusText { get; set; }

        /// <summary>谈心人</summary>
        public System.String InuserName { get; set; } = string.Empty;

        /// <summary>谈心人ID</summary>
        public System.Nullable<int> InuserId { get; set; }

        /// <summary>谈心人部门ID</summary>
        public System.Nullable<int> InuserDepid { get; set; }

        /// <summary>谈心人部门</summary>
        public System.String InuserDepname { get; set; } = string.Empty;

        /// <summary>被谈心部门Id</summary>
        public System.Nullable<int> DepId { get; set; }

        /// <summary>被谈心部门</summary>
        public virtual System.String DepName { get; set; } = string.Empty;

        /// <summary>被谈心人Id</summary>
        public System.Nullable<int> StaffId { get; set; }

        /// <summary>被谈心人姓名</summary>
        public System.String StaffName { get; set; } = string.Empty;

        /// <summary>添加时间</summary>
        public System.Nullable<System.DateTime> CreateTime { get; set; } = new System.DateTime(1900, 1, 1);

        /// <summary>IP</summary>
        public System.String InUserip { get; set; } = string.Empty;

        /// <summary>备注</summary>
        public System.String Remark { get; set; } = string.Empty;

        /// <summary>谈心Id</summary>
        public int ConversationId { get; set; }

        /// <summary>谈心类型</summary>
        public System.String StaffcareTypeText { get; set; }

        /// <summary>谈话标题</summary>
        public System.String ConversationTitle { get; set; }

        /// <summary> 执行度 </summary>
        public StaffCareLogScoreDto Score { get; set; }

        /// <summary>执行度字符串</summary>
        public System.String ScoreText { get; set; }

        /// <summary>领导人Id</summary>
        public System.Nullable<int> LeaderUserId { get; set; }

        /// <summary>领导人姓名</summary>
        public System.String LeaderUserName { get; set; }

        /// <summary>领导人备注</summary>
        public System.String LeaderNote { get; set; }

        /// <summary>领导人评分时间</summary>
        public System.Nullable<System.DateTime> LeaderScoreTime { get; set; }

        /// <summary> 领导评分 </summary>
        public StaffCareLogScoreDto LeaderScore { get; set; }

        /// <summary>领导评分字符串</summary>
        public System.String LeaderScoreText { get; set; }

        /// <summary>督导人Id</summary>
        public System.Nullable<int> SuperviseUserId { get; set; }

        /// <summary>督导人姓名</summary>
        public System.String SuperviseUserName { get; set; }

        /// <summary>督导人备注</summary>
        public System.String SuperviseNote { get; set; }

        /// <summary>督导人评分时间</summary>
        public System.Nullable<System.DateTime> SuperviseTime { get; set; }

        /// <summary> 督导评分 </summary>
        public StaffCareLogScoreDto SuperviseScore { get; set; }

        /// <summary>督导评分字符串</summary>
        public System.String SuperviseScoreText { get; set; }

        /// <summary>沟通日志日期</summary>
        public System.DateTime ConversationDate { get; set; } = new System.DateTime(1900, 1, 1);

        /// <summary>谈心项目</summary>
        public System.String ConversationName { get; set; } = string.Empty;

        #endregion
    }
}

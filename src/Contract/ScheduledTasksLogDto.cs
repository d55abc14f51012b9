using System;
using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{ 
    /// <summary>
    /// 定时任务执行日志
    /// </summary> 

    public class ScheduledTasksLogDto
    {

        #region 1.基础属性 

        /// <summary>任务名称</summary>
        public System.String ScheduledTaskName { get; set; }

        /// <summary>开始执行时间</summary>
        public System.DateTime RunStartTime { get; set; }

        /// <summary>结束执行时间</summary>
        public System.DateTime RunEndTime { get; set; }

        /// <summary>执行状态</summary>
        public ScheduledTaskRunStatusDto RunStatus { get; set; }

        /// <summary>执行状态描述</summary>
        public System.String RunStatusText { get; set; }

        /// <summary>执行结果备注</summary>
        public string RunNote { get; set; } = string.Empty;

        #endregion
    }
}

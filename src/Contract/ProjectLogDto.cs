using System.Collections.Generic;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 项目流水日志 simple
    /// </summary> 
    public class ProjectLogDto
    {

        #region 1.基础属性

        /// <summary>操作类型</summary>
        public ProjectLogObjectTypeDto ObjectType { get; set; } 

        /// <summary>类型字符串</summary>
        public System.String ObjectTypeText { get; set; }

        /// <summary>对象</summary>
        public int ObjectId { get; set; }

        /// <summary>对象名称</summary>
        public string ObjectName { get; set; }

        /// <summary> 操作人 </summary>
        public int OPUserId { get; set; }

        /// <summary> 操作人名称 </summary>
        public string OPUserName { get; set; }

        /// <summary>操作时间</summary>
        public System.DateTime OPTime { get; set; }

        /// <summary>操作类型</summary>
        public ProjectLogOPTypeDto OPType { get; set; } 

        /// <summary>操作类型字符串</summary>
        public System.String OPTypeText { get; set; }

        /// <summary>备注</summary>
        public System.String Comment { get; set; }

        /// <summary> 项目日志附件Dto集合 </summary>
        public List<ProjectLogAttachmentDto> ProjectLogAttachmentDtoList { get; set; } 

        #endregion

    }
}

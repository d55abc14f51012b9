using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 项目日志附件  Simple 
    /// </summary>
    public class ProjectLogAttachmentDto
    {
        #region 1.基础属性

        /// <summary>附件类型</summary>
        public ProjectLogAttachmentTypeDto ProjectLogAttachmentType { get; set; }

        /// <summary>附件类型字符串</summary>
        public System.String ProjectLogAttachmentTypeText { get; set; }

        /// <summary>路径</summary>  
        public string Path { get; set; }

        #endregion

    }
}

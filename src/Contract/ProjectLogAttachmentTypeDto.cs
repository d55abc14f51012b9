namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 项目日志附件类型
    /// </summary>
    public enum ProjectLogAttachmentTypeDto
    {
        /// <summary>
        /// 图片
        /// </summary>
        [System.ComponentModel.Description("图片")]
        Picture=0,
        /// <summary>
        /// 文档
        /// </summary>
        [System.ComponentModel.Description("文档")]
        File=1
    }
}

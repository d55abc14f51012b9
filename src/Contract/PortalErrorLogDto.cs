
namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 系统异常日志 Simple
    /// </summary>
    public class PortalErrorLogDto
    {

        #region 1.基础属性

        /// <summary> 控制器 </summary>
        public virtual string Controller { get; set; } = string.Empty;

        /// <summary> 方法 </summary>
        public virtual string Function { get; set; } = string.Empty;

        /// <summary> 请求参数 </summary> 
        public virtual string ReqPars { get; set; } = string.Empty;

        /// <summary> 异常消息 </summary> 
        public virtual string Msg { get; set; } = string.Empty;

        /// <summary> 异常详情 </summary>
        public virtual string Content { get; set; } = string.Empty;

        /// <summary> 添加时间 </summary>
        public virtual System.DateTime AddTime { get; set; } = new System.DateTime(1900, 1, 1);

        #endregion

        #region 2.基础外键属性 

        /// <summary>  来源项目 </summary>
        public virtual PortalProjectDto ProjectId { get; set; } 


        /// <summary>  来源项目 字符串 </summary>
        public virtual string ProjectIdText { get; set; }

        #endregion

    }
}

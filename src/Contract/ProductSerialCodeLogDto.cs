using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 防伪码日志Dto Simple Front Back通用
    /// </summary>
    public class ProductSerialCodeLogDto
    {
        #region 1.基础属性

        /// <summary> 防伪码 </summary>
        public int ProductSerialCodeId { get; set; }

        /// <summary>日志类型</summary>
        public ProductSerialCodeLogTypeDto LogType { get; set; }

        /// <summary>日志类型字符串</summary>
        public System.String LogTypeText { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OPUser { get; set; }

        /// <summary>添加时间</summary>
        public System.DateTime AddTime { get; set; }

        /// <summary>备注</summary>
        public string Note { get; set; }

        #endregion 

    }
}

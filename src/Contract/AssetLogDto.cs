using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 资产日志 
    /// </summary>
    public class AssetLogDto
    {
        /// <summary> 
        ///  资产信息 
        /// </summary> 
        public int AssetInfoId { get; set; }

        /// <summary> 
        /// 资产名称 
        /// </summary> 
        public string AssetName { get; set; } = string.Empty;

        /// <summary> 
        /// 日志描述 
        /// </summary>
        public string LogDescription { get; set; } = string.Empty;

        /// <summary> 
        /// 日志详情 
        /// </summary>
        public string LogContent { get; set; } = string.Empty;

        /// <summary>
        ///  操作时间 
        /// </summary>
        public System.DateTime OPTime { get; set; } = new System.DateTime(1900, 1, 1);

        /// <summary> 
        /// 操作人 
        /// </summary> 
        public string OPUserName { get; set; } = string.Empty;

        /// <summary> 
        /// 操作人 
        /// </summary> 
        public int OPUserId { get; set; }
    }


}

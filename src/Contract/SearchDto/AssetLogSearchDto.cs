using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 素材日志查询 Search Argument Object
    /// </summary>
    public class AssetLogSearchDto
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 素材Id
        /// </summary>
        public int AssetInfoId { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// 大小
        /// </summary>
        public int Size { get; set; }
    }
}

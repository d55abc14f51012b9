using System;

namespace JALNOREL.Log.Contract.SearchDto
{
    /// <summary>
    /// 防伪码查询日志查询 Search Argument Object
    /// </summary>
    public class ProductSerialCodeQueryLogSearchDto
    {
        /// <summary>
        /// 防伪码Id
        /// </summary>
        public int? ProductSerialCodeId { get; set; }
        /// <summary>
        /// 产品Id
        /// </summary>
        public int? ProductSaleId { get; set; }

        /// <summary>
        /// 查询日期
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 查询人OpenId或UnionId
        /// </summary>
        public string OpenIdOrUnionId { get; set; }
        /// <summary>
        /// 公众号粉丝编号
        /// </summary>
        public int? MPUserInfoId { get; set; }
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

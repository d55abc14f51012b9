/*
 * Records one lookup of a product serial code: the code and its id, the related sale, the
 * WeChat-style user identifiers (nickname, OpenId, UnionId), an optional roulette qualification
 * link, the query time and the result. Only the serial code string can actually fail [Required].
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto
{
    public class ProductSerialCodeQueryLogAddPostDto
    {
        /// <summary>
        /// This fails [Required] when null, empty or whitespace.
        /// </summary>
        [Required(ErrorMessage = "产品串码不能为空")]
        public string ProductSerialCode { get; set; }
        [Required(ErrorMessage = "产品串码Id不能为空")]
        public int ProductSerialCodeId { get; set; }
        public virtual string ProductSale { get; set; }
        public virtual int ProductSaleId { get; set; }
        public string MPUserInfoNickName { get; set; }
        /// <summary>
        /// Nullable ids let a query be logged with no known user or roulette qualification.
        /// </summary>
        public int? MPUserInfoId { get; set; }
        public string OpenId { get; set; }
        public string UnionId { get; set; }
        public int? LinkRouletteQualificationsId { get; set; }
        [Required(ErrorMessage = "查询时间不能为空")]
        public DateTime QueryTime { get; set; }
        [Required(ErrorMessage = "查询结果不能为空")]
        public ProductSerialCodeQueryResultDto QueryResult { get; set; }
        public string Note { get; set; }
    }
}

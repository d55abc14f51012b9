

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 防伪码查询日志Dto Simple
    /// </summary>
    public class ProductSerialCodeQueryLogDto
    {
        #region 1.基础属性

        /// <summary>防伪码</summary>
        public string ProductSerialCode { get; set; }

        /// <summary>防伪码Id</summary>
        public int ProductSerialCodeId { get; set; }

        /// <summary>特卖产品</summary>
        public string ProductSale { get; set; }

        /// <summary>特卖产品Id</summary>
        public int ProductSaleId { get; set; }

        /// <summary>公众平台用户昵称</summary>
        public string MPUserInfoNickName { get; set; }

        /// <summary>公众平台用户ID</summary>
        public int? MPUserInfoId { get; set; }

        /// <summary>摇奖粉丝OpenId</summary>
        public string OpenId { get; set; }

        /// <summary>摇奖粉丝UnionId</summary>
        public string UnionId { get; set; }

        /// <summary>触发的抽奖资格Id，(为Null说明未获得抽奖资格)</summary>
        public int? LinkRouletteQualificationsId { get; set; }

        /// <summary>展示触发的抽奖资格类型和次数，如 红包一次， 积分两次</summary>
        public string ShowLinkRouletteQualifications { get; set; }

        /// <summary>查询时间</summary>
        public System.DateTime QueryTime { get; set; }

        /// <summary>查询结果</summary>
        public ProductSerialCodeQueryResultDto QueryResult { get; set; }

        /// <summary>查询结果字符串</summary>
        public System.String QueryResultText { get; set; }

        /// <summary>备注</summary>
        public System.String Note { get; set; }


        #endregion 

    }
}

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 平台枚举类
    /// </summary>
    public enum PortalProjectDto
    {
        /// <summary>
        /// 后台管理
        /// </summary>
        [System.ComponentModel.Description("后台管理")]
        AdminWeb= 0,
        /// <summary>
        /// 业务端网站
        /// </summary>
        [System.ComponentModel.Description("业务平台")]
        SaleWeb = 1,
        /// <summary>
        /// 分销端网站
        /// </summary>
        [System.ComponentModel.Description("分销平台")]
        DistributionWeb = 2,
        /// <summary>
        /// 商城API
        /// </summary>
        [System.ComponentModel.Description("商城API")]
        MAPI = 3,
        /// <summary>
        /// 仓储API
        /// </summary>
        [System.ComponentModel.Description("仓储API")]
        WarehouseAPI = 4,
        /// <summary>
        /// BOSSAPI
        /// </summary>
        [System.ComponentModel.Description("BOSSAPI")]
        BossAPI = 5,
        /// <summary>
        /// 账号服务微服务
        /// </summary>
        [System.ComponentModel.Description("账号微服务")]
        JALNORELAccount = 6,
        /// <summary>
        /// 财务服务微服务
        /// </summary>
        [System.ComponentModel.Description("财务微服务")]
        JALNORELFinance = 7,
        /// <summary>
        /// 商城服务微服务
        /// </summary>
        [System.ComponentModel.Description("商城微服务")]
        JALNORELMall = 8,
        /// <summary>
        /// 微型仓储服务微服务
        /// </summary>
        [System.ComponentModel.Description("微型仓储微服务")]
        JALNORELMicroWarehouse = 9,
        /// <summary>
        /// 门户服务微服务
        /// </summary>
        [System.ComponentModel.Description("门户微服务")]
        JALNORELPortal = 10,
        /// <summary>
        /// 产品服务微服务
        /// </summary>
        [System.ComponentModel.Description("产品微服务")]
        JALNORELProduct = 11,
        /// <summary>
        /// 推广服务微服务
        /// </summary>
        [System.ComponentModel.Description("推广微服务")]
        JALNORELPromotion = 12,
        /// <summary>
        /// 福利社服务微服务
        /// </summary>
        [System.ComponentModel.Description("福利社微服务")]
        JALNORELStaffMall = 13,
        /// <summary>
        /// 员工商城API服务
        /// </summary>
        [System.ComponentModel.Description("福利社API")]
        JALNORELStaffMallAPI = 14,
        /// <summary>
        /// 仓储库存服务
        /// </summary>
        [System.ComponentModel.Description("仓储库存微服务")]
        JALNORELWarehouse = 15,
        /// <summary>
        /// 腾讯系服务 企业微信+微信+公共号+客服
        /// </summary>
        [System.ComponentModel.Description("腾讯系微服务")]
        JALNORELWechat = 16,
        /// <summary>
        /// 销售订单服务
        /// </summary>
        [System.ComponentModel.Description("销售订单微服务")]
        JALNORELSaleOrder = 17
    }
}

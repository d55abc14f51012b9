namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 通用模块
    /// </summary>
    public enum OperateModuleDto
    {
        /// <summary>
        /// 系统核心设置
        /// </summary>
        [System.ComponentModel.Description("系统核心设置")]
        系统核心设置 = 1,
        /// <summary>
        /// 分盟部门系统核心设置
        /// </summary>
        [System.ComponentModel.Description("分盟部门系统核心设置")]
        分盟部门系统核心设置 = 11,
        /// <summary>
        /// 角色权限
        /// </summary>
        [System.ComponentModel.Description("角色权限")]
        角色权限 = 2,
        /// <summary>
        /// 账号信息
        /// </summary>
        [System.ComponentModel.Description("账号信息")]
        账号信息 = 3,
        /// <summary>
        /// 产品批次
        /// </summary>
        [System.ComponentModel.Description("产品批次")]
        产品批次 = 4,
        /// <summary>
        /// 销售商品
        /// </summary>
        [System.ComponentModel.Description("销售商品")]
        销售商品 = 5,
        /// <summary>
        /// 销售商品套餐
        /// </summary>
        [System.ComponentModel.Description("销售商品套餐")]
        销售商品套餐 = 6,
        /// <summary>
        /// 企业部门
        /// </summary>
        [System.ComponentModel.Description("企业部门")]
        企业部门 = 7,
        /// <summary>
        /// 分盟部门
        /// </summary>
        [System.ComponentModel.Description("分盟部门")]
        分盟部门 = 8,
        /// <summary>
        /// 商城平台
        /// </summary>
        [System.ComponentModel.Description("商城平台")]
        商城平台 = 9,
        /// <summary>
        /// 订单支付日志
        /// </summary>
        [System.ComponentModel.Description("订单支付日志")]
        订单支付日志 = 10,
        /// <summary>
        /// 订单信息
        /// </summary>
        [System.ComponentModel.Description("订单信息")]
        订单信息 = 12,
        /// <summary>
        /// 管理员代登录
        /// </summary>
        [System.ComponentModel.Description("管理员代登录")]
        管理员代登录=13,
        /// <summary>
        /// 京东SKU
        /// </summary>
        [System.ComponentModel.Description("京东物流店铺商品SKU")]
        京东物流店铺商品SKU = 30,
        /// <summary>
        /// 销售线索配置
        /// </summary>
        [System.ComponentModel.Description("销售线索配置")]
        销售线索配置 = 50,
    }
}

using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 销售积分设置明细 Output Data Transfer Object
    /// </summary>
    public class SaleCreditsDetailDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 互动部门Id
        /// </summary>
        public int UseDepartmentId { get; set; }
        /// <summary>
        /// 互动部门名称
        /// </summary>
        public string UseDepartmentName { get; set; }
        /// <summary>
        /// 人员分组Id
        /// </summary>
        public int GroupId { get; set; }
        /// <summary>
        /// 人员分组名称
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public SaleCreditsDetailTypeDto DetailType { get; set; }
        /// <summary>
        /// 类型文本
        /// </summary>
        public string DetailTypeText { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int CreditCount { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int AddUserId { get; set; } 
        /// <summary>
        /// 操作人
        /// </summary>
        public string AddUserName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 添加时间
        /// <remarks>默认值: DateTime.Now</remarks>
        /// </summary>
        public DateTime AddTime { get; set; } = DateTime.Now;
    }
}

using System;

namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 供应商财务流水 Output Data Transfer Object
    /// </summary>
    public class SupplierFinanceLogDto
    {
        /// <summary>
        /// 财务记录Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public SupplierFinanceLogTypeDto Type { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string TypeText { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime LogTime { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public string IMG { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int OPUserId { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string OPUserName { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OPTime { get; set; }


    }
}

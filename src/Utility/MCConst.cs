/*
 * Gathers, as string constants, the queue names used to publish and consume log messages. Each
 * value is "JALNOREL.Log." followed by the constant's name without its CapQueueName_ prefix, and
 * no two values repeat. Some log areas have both a single-record name and a batch name, while
 * others have only one. A sender and a receiver keyed on one of these must use the same constant
 * to meet.
 */
namespace JALNOREL.Log.Utility
{
    /// <summary>
    /// 常量
    /// </summary>
    public class MCConst
    {

        #region 日志模块 JALNOREL.Log

        /// <summary>
        /// Because these are const, each value is copied into a referencing assembly when that
        /// assembly is built. A changed value here reaches those assemblies only after they are
        /// rebuilt.
        /// </summary>
        public const string CapQueueName_OperateLog = "JALNOREL.Log.OperateLog";
        public const string CapQueueName_OperateLogBatchAdd = "JALNOREL.Log.OperateLogBatchAdd";
        public const string CapQueueName_PromotionTTClueConversionLog = "JALNOREL.Log.PromotionTTClueConversionLog";
        /// <summary>
        /// This batch name ends in "Batch" rather than "BatchAdd" like the other batch names, so it
        /// cannot be built from that pattern.
        /// </summary>
        public const string CapQueueName_PromotionTTClueConversionLogBatch = "JALNOREL.Log.PromotionTTClueConversionLogBatch";

        public const string CapQueueName_QcCenterLogAdd = "JALNOREL.Log.QcCenterLogAdd";
        public const string CapQueueName_QcCenterLogBatchAdd = "JALNOREL.Log.QcCenterLogBatchAdd";
        public const string CapQueueName_ProductBatchInventoryLogAdd = "JALNOREL.Log.ProductBatchInventoryLogAdd";
        public const string CapQueueName_ProductBatchInventoryLogBatchAdd = "JALNOREL.Log.ProductBatchInventoryLogBatchAdd";
        public const string CapQueueName_CustomerInfoLogAdd = "JALNOREL.Log.CustomerInfoLogAdd";
        public const string CapQueueName_CustomerInfoLogBatchAdd = "JALNOREL.Log.CustomerInfoLogBatchAdd";

        public const string CapQueueName_OrderTrackAdd = "JALNOREL.Log.OrderTrackAdd";
        public const string CapQueueName_OrderTrackBatchAdd = "JALNOREL.Log.OrderTrackBatchAdd";
        public const string CapQueueName_OrderRefundTrackAdd = "JALNOREL.Log.OrderRefundTrackAdd";
        public const string CapQueueName_OrderReturnTrackAdd = "JALNOREL.Log.OrderReturnTrackAdd";
        public const string CapQueueName_JDOrderTrackAdd = "JALNOREL.Log.JDOrderTrackAdd";
        public const string CapQueueName_DepponOrderTrackAdd = "JALNOREL.Log.DepponOrderTrackAdd";
        public const string CapQueueName_SFOrderTrackAdd = "JALNOREL.Log.SFOrderTrackAdd";
        public const string CapQueueName_YTOrderTrackAdd = "JALNOREL.Log.YTOrderTrackAdd";
        public const string CapQueueName_JdSoOrderSyncLogAdd = "JALNOREL.Log.JdSoOrderSyncLogAdd";
        public const string CapQueueName_PackagingPurchaseOrderLogAdd = "JALNOREL.Log.PackagingPurchaseOrderLogAdd";
        public const string CapQueueName_ProductPurchaseOrderLogAdd = "JALNOREL.Log.ProductPurchaseOrderLogAdd";
        /// <summary>
        /// Batch name for JD order tracks; its single-record name is JDOrderTrackAdd, listed
        /// further up.
        /// </summary>
        public const string CapQueueName_JDOrderTrackBatchAdd = "JALNOREL.Log.JDOrderTrackBatchAdd";
        public const string CapQueueName_JdSoOrderSyncLogFailedRetried = "JALNOREL.Log.JdSoOrderSyncLogFailedRetried";

        public const string CapQueueName_ProductWarehouseEntryTrackLogAdd = "JALNOREL.Log.ProductWarehouseEntryTrackLogAdd";
        public const string CapQueueName_ProductWarehouseEntryTrackLogBatchAdd = "JALNOREL.Log.ProductWarehouseEntryTrackLogBatchAdd";
        public const string CapQueueName_ProductWarehouseOutTrackLogAdd = "JALNOREL.Log.ProductWarehouseOutTrackLogAdd";
        public const string CapQueueName_ProductWarehouseOutTrackLogBatchAdd = "JALNOREL.Log.ProductWarehouseOutTrackLogBatchAdd";

        /// <summary>
        /// Only a single-record name exists here for portal errors.
        /// </summary>
        public const string CapQueueName_PortalErrorLogAdd = "JALNOREL.Log.PortalErrorLogAdd";

        #endregion

    }
}

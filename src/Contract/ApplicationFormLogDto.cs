namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 申请单日志 Simple
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// </summary> 
     
    public class ApplicationFormLogDto
    {

        #region 1.基础属性 

        /// <summary>
        /// Unset strings default to empty and OpTime to 1900-01-01 rather than null, so consumers
        /// can read these fields without null checks.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        ///  申请单Id 
        /// </summary> 
        public int ApplicationFormId { get; set; }

         /// <summary>
        ///  操作人 
        /// </summary> 
        public string OpUser { get; set; } = string.Empty;

        /// <summary>
        ///  操作时间 
        /// </summary> 
        public System.DateTime OpTime { get; set; } = new System.DateTime(1900, 1, 1);

         /// <summary>
        ///  备注 
        /// </summary> 
        public string Note { get; set; } = string.Empty;
  
        #endregion
    }
}

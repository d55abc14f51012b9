
/*
 * Holds one staff log entry: the staff member, a log type with its display string, the content,
 * who acted and when, and an image reference. AddDate and OPTime are separate values that nothing
 * here links.
 */
namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 员工日志Simple(提交，恢复)
    /// </summary> 

    public class StaffLogDto
    {

        #region 1.基础属性 

        public System.Int32 StaffId { get; set; }

        public System.DateTime AddDate { get; set; }

        public StaffLogTypeDto LogType { get; set; }

        public string LogTypeText { get; set; }

        public string LogContent { get; set; }

        public string OPStaffName { get; set; }

        public System.DateTime OPTime { get; set; }

        public string IMG { get; set; }

        #endregion
    }
}

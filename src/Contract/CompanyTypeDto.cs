/*
 * Company kinds labelled through Description attributes. None is given an explicit number, so MC
 * is 0, SSY 1, JDWH 2, JLY 3 and Other 4.
 */
namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 公司类型
    /// </summary>
    public enum CompanyTypeDto
    {
        [System.ComponentModel.Description("青禾电商")]
        MC,
        [System.ComponentModel.Description("禾味坊")]
        SSY,
        [System.ComponentModel.Description("松石传媒")]
        JDWH,
        [System.ComponentModel.Description("青石记")]
        JLY,
        /// <summary>
        /// 其他
        /// </summary>
        [System.ComponentModel.Description("其他")]
        Other
    }
}

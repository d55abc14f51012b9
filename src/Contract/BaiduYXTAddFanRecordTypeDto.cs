/*
 * Record kinds with display labels in Description attributes. Universal is 1, so Applets is 2 and
 * OfficialAccount is 3, and 0 names no member.
 */
namespace JALNOREL.Log.Contract
{
    public enum BaiduYXTAddFanRecordTypeDto
    {
        /// <summary>
        /// 通用达人经理
        /// </summary>
        [System.ComponentModel.Description("通用")]
        Universal=1,
        /// <summary>
        /// 小程序达人经理
        /// </summary>
        [System.ComponentModel.Description("小程序")]
        Applets,
        /// <summary>
        /// 公众号达人经理
        /// </summary>
        [System.ComponentModel.Description("公众号")]
        OfficialAccount,
    }
}

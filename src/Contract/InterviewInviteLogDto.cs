/*
 * Carries one interview-invitation registration between layers: the candidate's details, the
 * invitation, the visit result, an optional later evaluation and a collection of attached image
 * records. Each enum value, such as Company, Sex, Result and Status, has a matching Text string,
 * but nothing here keeps the two in step, so whoever fills the object must set both. An obsolete
 * derived type keeps every property and adds a nullable Id and operation-result fields.
 */
using JALNOREL.Utility.Domain;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace JALNOREL.Log.Contract
{
    /// <summary>
    /// 邀约访问登记单 Simple
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// </summary> 
     
    public class InterviewInviteLogDto
    {

        #region 1.基础属性 

        /// <summary>
        /// Defaults to 0 until set. The obsolete derived type declares its own Id, so this value is
        /// the one seen through a reference typed as this class.
        /// </summary>
        public int Id { get; set; }

        /// <summary>公司</summary>
        public CompanyTypeDto Company { get; set; } 

        /// <summary>职位名称</summary>
        public System.String JobName { get; set; }


        /// <summary>公司字符串</summary>
        public System.String CompanyText { get; set; }

        /// <summary>邀约日期</summary>
        public System.String InviteDate { get; set; }

        /// <summary>姓名</summary>
        public System.String RealName { get; set; }

        /// <summary>电话</summary>
        public System.String Phone { get; set; }

        /// <summary>性别</summary>
        public UserSexDto Sex { get; set; }

        /// <summary>性别字符串</summary>
        public System.String SexText { get; set; }

        /// <summary>身份证</summary>
        public System.String IDCard { get; set; }

        /// <summary>详细情况</summary>
        public System.String Description { get; set; }

        /// <summary>访问结论</summary>
        public InterviewInviteLogResultDto Result { get; set; }


        /// <summary>访问结论字符串</summary>
        public System.String ResultText { get; set; }

        /// <summary>备注</summary>
        public System.String Note { get; set; }

        /// <summary>邀约人</summary>
        public string InviteUserName { get; set; }

        /// <summary>添加时间</summary>
        public System.DateTime AddTime { get; set; }

        /// <summary>评价人</summary>
        public int? EvaluatorId { get; set; }

        /// <summary>评价人</summary>
        public string Evaluator { get; set; }

        /// <summary>评价内容</summary>
        public string EvaluateContent { get; set; }

        /// <summary>评价时间</summary>
        public System.DateTime? EvaluateDate { get; set; }

        /// <summary>状态(已评价、未评价)</summary>
        public EvaluateStatusDto Status { get; set; }

        /// <summary>状态字符串</summary>
        public System.String StatusText { get; set; }

        /// <summary>应聘表照片</summary>
        public System.String JobApplicationForm { get; set; }

        /// <summary>简历照片</summary>
        public System.String ResumeForm { get; set; }

        /// <summary> 邀约访问登记单-图片Dto集合 </summary>
        public virtual ICollection<InterviewInviteImgDto> InterviewInviteImgs { get; set; }

        #endregion


    }

    /// <summary>
    /// 邀约访问登记单 Simple对象 方便使用
    /// 涉及MCMS.Log.Contract接口层的DTO集中定义，见 JALNOREL.Log.Client/LogDtoSimple
    /// 目的是和DTO_Old对象分开
    /// </summary> 
    [System.Obsolete]
    public class InterviewInviteLogDto_Old : InterviewInviteLogDto
    {
        #region 1.辅助属性

        /// <summary>
        /// Hides the inherited int Id rather than overriding it, so each object carries two
        /// independent Id values. Code holding an InterviewInviteLogDto_Old reads and writes this
        /// nullable one. Code holding the object as InterviewInviteLogDto sees the base value,
        /// which stays 0 unless it is set separately.
        /// </summary>
        public System.Int32? Id { get; set; }

        /// <summary>
        /// Starts as false and stays so until a caller sets it to true.
        /// </summary>
        public System.Boolean OperationStatus { get; set; }

        /// <summary>
        /// Null until assigned, since it has no initializer.
        /// </summary>
        public System.String Msg { get; set; }

        /// <summary>
        /// No initializer, so this list is null on a new object; assign a list before adding to it.
        /// </summary>
        public List<string> MsgDetails { get; set; }

        #endregion  
    }
}

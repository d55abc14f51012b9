using System.ComponentModel.DataAnnotations;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Contract.PostDto;

/// <summary>
/// New interview invite log. InviteDate is a string capped at 400 characters and is not parsed as a
/// date. JobName is capped at 100 characters. The enum fields Company, Sex and Result have no
/// nullable form, so [Required] accepts them at their 0 value. IDCard and Description are
/// non-nullable strings yet carry no [Required], so they may be null. JobApplicationForm and
/// ResumeForm are optional uncapped strings.
/// </summary>
public class InterviewInviteLogAddPostDto
{
    /// <summary>
    /// 邀约主体
    /// </summary>
    [Required(ErrorMessage = "邀约主体不能为空")]
    public CompanyTypeDto Company { get; set; }
    /// <summary>
    /// 面试岗位
    /// </summary>
    [Required(ErrorMessage = "面试岗位不能为空")]
    [MaxLength(100, ErrorMessage = "面试岗位长度不能超过100")]
    public string JobName { get; set; }
    /// <summary>
    /// 邀约日期
    /// </summary>
    [Required(ErrorMessage = "邀约日期不能为空")]
    [MaxLength(400, ErrorMessage = "邀约日期长度不能超过400")]
    public string InviteDate { get; set; }
    /// <summary>
    /// 姓名
    /// </summary>
    [Required(ErrorMessage = "姓名不能为空")]
    [MaxLength(400, ErrorMessage = "姓名长度不能超过400")]
    public string RealName { get; set; }
    /// <summary>
    /// 电话
    /// </summary>
    [Required(ErrorMessage = "电话不能为空")]
    [MaxLength(400, ErrorMessage = "电话长度不能超过400")]
    public string Phone { get; set; }
    /// <summary>
    /// 性别
    /// </summary>
    [Required(ErrorMessage = "性别不能为空")]
    public UserSexDto Sex { get; set; }
    /// <summary>
    /// 身份证号码
    /// </summary>
    [MaxLength(400, ErrorMessage = "身份证号码长度不能超过400")]
    public string IDCard { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(1020, ErrorMessage = "备注长度不能超过1020")]
    public string Description { get; set; }
    /// <summary>
    /// 面试结果
    /// </summary>
    [Required(ErrorMessage = "面试结果不能为空")]
    public InterviewInviteLogResultDto Result { get; set; }
    /// <summary>
    /// 客户反馈
    /// </summary>
    public string? Note { get; set; }
    /// <summary>
    /// 邀约人
    /// </summary>
    [Required(ErrorMessage = "邀约人不能为空")]
    [MaxLength(400, ErrorMessage = "邀约人长度不能超过400")]
    public string InviteUserName { get; set; }

    /// <summary>
    /// 职位应聘表
    /// </summary>
    public string? JobApplicationForm { get; set; }
    /// <summary>
    /// 简历信息表
    /// </summary>
    public string? ResumeForm { get; set; }
}

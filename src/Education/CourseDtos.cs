/*
 * Describes courses and the classes opened from them. CourseDto and CourseClassDto are read views,
 * and GetCoursesInput and GetCourseClassesInput page and filter them. CreateUpdateCourseInput and
 * CreateUpdateCourseClassInput serve both create and update. A class points at its course through
 * CourseId, and CourseDto.ClassCount reports how many classes are linked.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace RenraTia.Education;

/// <summary>课程 DTO。</summary>
public class CourseDto : EntityDto<Guid>
{
    /// <summary>
    /// TenantId is nullable on both read views in this file.
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>课程编号。</summary>
    public string? CourseNo { get; set; }

    /// <summary>课程名称。</summary>
    public string? Name { get; set; }

    /// <summary>计价方式。</summary>
    public CourseBillingType BillingType { get; set; }

    /// <summary>单价。</summary>
    public decimal UnitPrice { get; set; }

    /// <summary>总课时数。</summary>
    public int? TotalSessions { get; set; }

    /// <summary>单次课时长（分钟）。</summary>
    public int SessionMinutes { get; set; }

    /// <summary>有效期天数。</summary>
    public int? ValidityDays { get; set; }

    /// <summary>学科 Id。</summary>
    public int? SubjectId { get; set; }

    /// <summary>学科名称。</summary>
    public string? SubjectName { get; set; }

    public string? Description { get; set; }

    public bool IsEnabled { get; set; }

    /// <summary>关联班级数量。</summary>
    public int ClassCount { get; set; }

    public DateTime CreationTime { get; set; }
}

/// <summary>课程查询入参。</summary>
public class GetCoursesInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    /// <summary>
    /// BillingType and IsEnabled are nullable, so each filter can be left out on its own.
    /// </summary>
    public CourseBillingType? BillingType { get; set; }

    public bool? IsEnabled { get; set; }
}

/// <summary>新建/更新课程入参。</summary>
public class CreateUpdateCourseInput
{
    /// <summary>
    /// The input classes in this file carry no DataAnnotations attributes, so Name, prices and
    /// counts arrive exactly as sent.
    /// </summary>
    public string? Name { get; set; }

    public CourseBillingType BillingType { get; set; }

    public decimal UnitPrice { get; set; }

    /// <summary>Session 模式必填。</summary>
    public int? TotalSessions { get; set; }

    /// <summary>
    /// The defaults here, 45 minutes and IsEnabled true, come from property initializers. They
    /// apply whenever a caller leaves the field out of the request body, and the same holds for
    /// Capacity 20 on the class input.
    /// </summary>
    public int SessionMinutes { get; set; } = 45;

    /// <summary>有效期天数（可空）。</summary>
    public int? ValidityDays { get; set; }

    public int? SubjectId { get; set; }

    public string? Description { get; set; }

    public bool IsEnabled { get; set; } = true;
}

/// <summary>开班详细 DTO。</summary>
public class CourseClassDto : EntityDto<Guid>
{
    public Guid? TenantId { get; set; }

    /// <summary>开班编号。</summary>
    public string? ClassNo { get; set; }

    public Guid CourseId { get; set; }
    public string? CourseName { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// A class carries a free-text TermName and an optional TermId as separate fields, and either
    /// may be empty.
    /// </summary>
    public string? TermName { get; set; }
    /// <summary>学期 Id。</summary>
    public Guid? TermId { get; set; }

    public int Capacity { get; set; }

    public string? ClassroomName { get; set; }

    public Guid? TeacherId { get; set; }
    public string? TeacherName { get; set; }

    /// <summary>
    /// StartDate and EndDate are both optional, so a class can be listed with no dates.
    /// </summary>
    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public ClassStatus Status { get; set; }

    /// <summary>所属部门。</summary>
    public Guid? DepartmentId { get; set; }
    public string? DepartmentName { get; set; }

    public string? Remark { get; set; }

    /// <summary>有效报名数。</summary>
    public int ActiveEnrollmentCount { get; set; }

    public DateTime CreationTime { get; set; }
}

/// <summary>开班详细查询入参。</summary>
public class GetCourseClassesInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    /// <summary>
    /// CourseId, Status and FilterText are independent nullable filters over classes.
    /// </summary>
    public Guid? CourseId { get; set; }

    public ClassStatus? Status { get; set; }
}

/// <summary>新建/更新开班入参。</summary>
public class CreateUpdateCourseClassInput
{
    /// <summary>
    /// CourseId is a non-nullable Guid, so every class input names a course, while TeacherId and
    /// DepartmentId may be null.
    /// </summary>
    public Guid CourseId { get; set; }

    public string? Name { get; set; }

    public string? TermName { get; set; }
    public Guid? TermId { get; set; }

    public int Capacity { get; set; } = 20;

    public string? ClassroomName { get; set; }

    public Guid? TeacherId { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public string? Remark { get; set; }

    public Guid? DepartmentId { get; set; }
}

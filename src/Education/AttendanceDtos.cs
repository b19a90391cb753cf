/*
 * Describes taking attendance for one lesson. LessonAttendanceDto is the teacher's view: a roster
 * of students with their remaining balance and any status already recorded. AttendanceSubmitInput
 * sends one item per student for the lesson. AttendanceSubmitResultDto totals the outcome by
 * status and by consumption. AttendanceRecordDto and GetAttendanceRecordsInput list the stored
 * records.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Education;

/// <summary>点名条目。</summary>
public class AttendanceSubmitItemDto
{
    /// <summary>学生 Id。</summary>
    public Guid StudentId { get; set; }

    /// <summary>考勤状态。</summary>
    public AttendanceStatus Status { get; set; }

    /// <summary>备注（请假事由/补课说明/异常原因）。</summary>
    public string? Remark { get; set; }
}

/// <summary>批量点名入参。</summary>
public class AttendanceSubmitInput
{
    /// <summary>课次 Id。</summary>
    public Guid LessonId { get; set; }

    /// <summary>点名条目（每个学生一条）。</summary>
    public List<AttendanceSubmitItemDto> Items { get; set; } = new();
}

/// <summary>考勤记录 DTO。</summary>
public class AttendanceRecordDto : EntityDto<Guid>
{
    public Guid LessonId { get; set; }
    public string? LessonNo { get; set; }
    /// <summary>
    /// LessonDate is a DateTime on records and lessons, while start and end times on
    /// LessonAttendanceDto are carried only as display text.
    /// </summary>
    public DateTime LessonDate { get; set; }

    public Guid ClassId { get; set; }
    public string? ClassName { get; set; }

    public Guid StudentId { get; set; }
    /// <summary>学生姓名。</summary>
    public string? StudentName { get; set; }

    /// <summary>
    /// EnrollmentId is nullable on records and roster items alike, so a student can appear without
    /// a linked enrollment.
    /// </summary>
    public Guid? EnrollmentId { get; set; }

    public AttendanceStatus Status { get; set; }
    /// <summary>
    /// Consumption is kept in both units, an int count and a decimal amount, which matches the
    /// Session and Amount balances on roster items.
    /// </summary>
    public int ConsumedSessions { get; set; }
    public decimal ConsumedAmount { get; set; }

    public string? Remark { get; set; }
}

/// <summary>课次 roster 条目。</summary>
public class AttendanceRosterItemDto
{
    public Guid StudentId { get; set; }
    public string? StudentName { get; set; }
    public Guid? EnrollmentId { get; set; }

    /// <summary>当前剩余次数（Session 模式）。</summary>
    public int? RemainingSessions { get; set; }

    /// <summary>当前剩余金额（Amount 模式）。</summary>
    public decimal? RemainingAmount { get; set; }

    /// <summary>本课次已记录的考勤状态。</summary>
    public AttendanceStatus? RecordedStatus { get; set; }
    /// <summary>
    /// Already-recorded consumption and the remark sit beside RecordedStatus, so a roster row can
    /// show the current record before anyone resubmits.
    /// </summary>
    public int ConsumedSessions { get; set; }
    public decimal ConsumedAmount { get; set; }
    public string? Remark { get; set; }
}

/// <summary>课次 + 考勤聚合 DTO（教务点名视图）。</summary>
public class LessonAttendanceDto : EntityDto<Guid>
{
    public string? LessonNo { get; set; }
    public Guid ClassId { get; set; }
    public string? ClassName { get; set; }
    public string? CourseName { get; set; }
    public Guid? TeacherId { get; set; }
    public string? TeacherName { get; set; }
    public DateTime LessonDate { get; set; }
    public string? StartTimeText { get; set; }
    public string? EndTimeText { get; set; }
    public int LessonMinutes { get; set; }
    public LessonStatus Status { get; set; }

    /// <summary>点名 roster。</summary>
    public List<AttendanceRosterItemDto> Roster { get; set; } = new();
}

/// <summary>考勤记录分页输入。</summary>
public class GetAttendanceRecordsInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Each filter is nullable and can be left empty on its own; paging and sorting come from the
    /// base request.
    /// </summary>
    public Guid? LessonId { get; set; }
    public Guid? ClassId { get; set; }
    public Guid? StudentId { get; set; }
    public AttendanceStatus? Status { get; set; }

    public DateTime? From { get; set; }
    public DateTime? To { get; set; }
}

/// <summary>批量点名结果 DTO。</summary>
public class AttendanceSubmitResultDto
{
    public Guid LessonId { get; set; }
    public string? LessonNo { get; set; }
    public int TotalCount { get; set; }
    public int AttendedCount { get; set; }
    public int AbsentCount { get; set; }
    public int LeaveCount { get; set; }
    public int MakeupCount { get; set; }
    /// <summary>
    /// The totals use int for sessions and decimal for amount, the same types as the per-record
    /// ConsumedSessions and ConsumedAmount.
    /// </summary>
    public int TotalConsumedSessions { get; set; }
    public decimal TotalConsumedAmount { get; set; }
}

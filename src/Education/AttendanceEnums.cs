/*
 * Enums naming a student's attendance outcome and a lesson's status.
 */
namespace RenraTia.Education;

/// <summary>考勤状态。</summary>
public enum AttendanceStatus
{
    Attended,
    Absent,
    Leave,
    Makeup
}

/// <summary>课次状态。</summary>
public enum LessonStatus
{
}

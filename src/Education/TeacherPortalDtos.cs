namespace RenraTia.Education;

/// <summary>老师端概览 DTO。</summary>
public class TeacherOverviewDto
{
}

/// <summary>老师本人资料 DTO。</summary>
public class TeacherProfileDto
{
}

/// <summary>老师课次 DTO。</summary>
public class TeacherLessonDto
{
}

/// <summary>老师课次查询入参。</summary>
public class GetTeacherLessonsInput
{
}

/// <summary>老师所带班级 DTO。</summary>
public class TeacherClassDto
{
}

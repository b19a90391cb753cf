/*
 * Teacher self-service reads. No method takes a teacher id, so the teacher served is never a
 * parameter; only the lesson query takes a filter input.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Education;

public interface ITeacherPortalAppService : IApplicationService
{
    Task<TeacherOverviewDto> GetOverviewAsync();

    Task<TeacherProfileDto> GetMyProfileAsync();

    Task<IReadOnlyList<TeacherLessonDto>> GetMyLessonsAsync(GetTeacherLessonsInput input);

    Task<IReadOnlyList<TeacherClassDto>> GetMyClassesAsync();
}

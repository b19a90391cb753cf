/*
 * Declares the pay-rate contract for teachers: paged listing, reading by id, create and update
 * sharing one input type, delete by id, and a lookup of the rate in force for a teacher, an
 * optional course and a date.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Education;

public interface ITeacherPayRateAppService : IApplicationService
{
    Task<PagedResultDto<TeacherPayRateDto>> GetListAsync(GetTeacherPayRatesInput input);
    Task<TeacherPayRateDto> GetAsync(Guid id);
    Task<TeacherPayRateDto> CreateAsync(CreateUpdateTeacherPayRateInput input);
    Task<TeacherPayRateDto> UpdateAsync(Guid id, CreateUpdateTeacherPayRateInput input);
    Task DeleteAsync(Guid id);
    /// <summary>
    /// 查询某老师在指定日期生效的薪酬配置（按课程维度，无则落回任课老师默认）。供计薪使用。
    /// </summary>
    Task<TeacherPayRateDto> GetEffectiveAsync(Guid teacherId, Guid? courseId, DateTime onDate);
}

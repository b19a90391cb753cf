/*
 * Scheduled job contract. Jobs are defined with CRUD, can be run at once, and are checked through
 * their run history. GetExecutorsAsync lists what a job can run, and PreviewCronAsync lets a
 * schedule be checked before it is saved.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface IScheduledJobsAppService : IApplicationService
{
    /// <summary>
    /// Paged listing of job definitions; runs are read separately through GetRunsAsync.
    /// </summary>
    Task<PagedResultDto<ScheduledJobDto>> GetListAsync(GetScheduledJobsInput input);

    Task<ScheduledJobDto> GetAsync(Guid id);

    /// <summary>
    /// Create and update share CreateUpdateScheduledJobDto; update takes the job id as a separate
    /// argument.
    /// </summary>
    Task<ScheduledJobDto> CreateAsync(CreateUpdateScheduledJobDto input);

    Task<ScheduledJobDto> UpdateAsync(Guid id, CreateUpdateScheduledJobDto input);

    Task DeleteAsync(Guid id);

    /// <summary>立即执行指定作业，返回本次执行明细摘要。</summary>
    Task<string> RunNowAsync(Guid id);

    /// <summary>可调度的探针（执行器）清单。</summary>
    Task<ListResultDto<ScheduledJobExecutorDto>> GetExecutorsAsync();

    /// <summary>某定时任务最近的执行记录（可选附查某次执行的明细）。</summary>
    Task<PagedResultDto<ScheduledJobRunDto>> GetRunsAsync(GetScheduledJobRunsInput input);

    /// <summary>解析 Cron 表达式，返回接下来 10 次执行时间。</summary>
    Task<CronPreviewDto> PreviewCronAsync(string cronExpression);
}

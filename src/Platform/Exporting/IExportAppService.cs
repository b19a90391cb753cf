/*
 * Export job contract that follows a job's life. Providers are listed, and a job is created and
 * queued, then polled through GetAsync or the list until its file can be downloaded. Running jobs
 * can be cancelled, and failed or cancelled jobs retried. Deleting a job also removes any file it
 * generated. The summary gives counts by status.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenraTia.Platform.Exporting;

/// <summary>
/// Every per-job call takes the job's Guid id.
/// </summary>
public interface IExportAppService : IApplicationService
{
    /// <summary>可用的数据提供器（各模块注册）。</summary>
    Task<List<ExportProviderDto>> GetProvidersAsync();

    /// <summary>分页查询导出任务（按当前用户过滤）。</summary>
    Task<PagedResultDto<ExportJobDto>> GetListAsync(GetExportJobsInput input);

    /// <summary>任务详情。</summary>
    Task<ExportJobDto> GetAsync(Guid id);

    /// <summary>创建导出任务（异步：入队 → 后台生成 → 完成后文件进中心）。</summary>
    Task<ExportJobDto> CreateAsync(CreateExportJobInput input);

    /// <summary>取消进行中（入队/生成中）的任务。</summary>
    Task<ExportJobDto> CancelAsync(Guid id);

    /// <summary>重试失败/取消的任务。</summary>
    Task<ExportJobDto> RetryAsync(Guid id);

    /// <summary>删除任务；若已生成文件则一并删除。</summary>
    Task DeleteAsync(Guid id);

    /// <summary>下载：返回生成文件的流（附件下载）。</summary>
    Task<IRemoteStreamContent> GetDownloadAsync(Guid id);

    /// <summary>总览统计卡（总数 / 各状态 / 排队）。</summary>
    Task<ExportSummaryDto> GetSummaryAsync();
}

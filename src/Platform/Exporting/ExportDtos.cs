/*
 * DTOs for exports: the available data providers, a job with its paged query and create input, and
 * a summary of job counts by state.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Exporting;

/// <summary>导出数据提供器 DTO。</summary>
public class ExportProviderDto
{
}

/// <summary>导出任务 DTO。</summary>
public class ExportJobDto : EntityDto<Guid>
{
}

/// <summary>导出任务分页查询入参。</summary>
public class GetExportJobsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>创建导出任务入参。</summary>
public class CreateExportJobInput
{
}

/// <summary>导出总览统计 DTO（总数 / 各状态 / 排队）。</summary>
public class ExportSummaryDto
{
    /// <summary>
    /// Each count is a plain int that stays 0 when it is not set.
    /// </summary>
    public int TotalCount { get; set; }
    public int QueuedCount { get; set; }
    public int GeneratingCount { get; set; }
    public int CompletedCount { get; set; }
    public int FailedCount { get; set; }
    public int CancelledCount { get; set; }
}

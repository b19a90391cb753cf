/*
 * Scheduled job DTOs: job definitions with their shared create/update input, the executors a job
 * can run, run history with its input, and a cron preview.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>定时任务 DTO。</summary>
public class ScheduledJobDto : EntityDto<Guid>
{
    public string? CronExpression { get; set; }
}

/// <summary>定时任务分页输入。</summary>
public class GetScheduledJobsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>创建/更新定时任务入参。</summary>
public class CreateUpdateScheduledJobDto
{
    public string? CronExpression { get; set; }
}

/// <summary>可调度的探针（执行器）DTO。</summary>
public class ScheduledJobExecutorDto
{
}

/// <summary>执行记录 DTO。</summary>
public class ScheduledJobRunDto : EntityDto<Guid>
{
    /// <summary>执行明细。</summary>
    public string? Detail { get; set; }
}

/// <summary>执行记录分页输入。</summary>
public class GetScheduledJobRunsInput : PagedAndSortedResultRequestDto
{
    /// <summary>定时任务 Id。</summary>
    public Guid JobId { get; set; }

    /// <summary>可选：附查该次执行的明细。</summary>
    public Guid? RunId { get; set; }
}

/// <summary>Cron 预览 DTO。</summary>
public class CronPreviewDto
{
    /// <summary>接下来 10 次执行时间。</summary>
    public List<DateTime> NextRunTimes { get; set; } = new();
}

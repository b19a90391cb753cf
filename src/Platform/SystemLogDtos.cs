/*
 * System log DTOs: one log row, the filtered paged list input, and counts by level.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>系统运行日志 DTO。</summary>
public class SystemLogDto
{
}

/// <summary>系统运行日志分页输入。</summary>
public class GetSystemLogsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>系统运行日志统计 DTO。</summary>
public class SystemLogStatsDto
{
    /// <summary>按级别统计的总数。</summary>
    public Dictionary<string, int> CountsByLevel { get; set; } = new();

    /// <summary>异常总数。</summary>
    public int ExceptionCount { get; set; }

    /// <summary>最近异常时间。</summary>
    public DateTime? LastExceptionTime { get; set; }
}

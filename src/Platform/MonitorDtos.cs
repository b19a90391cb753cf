/*
 * Monitor DTOs: SystemInfoDto is the live snapshot, MonitorTrendInput picks the window in hours and
 * MonitorTrendDto returns the stored samples of that window, oldest first.
 */
using System;
using System.Collections.Generic;

namespace RenraTia.Platform;

/// <summary>当前分库数据状态 DTO。</summary>
public class SystemInfoDto
{
    /// <summary>分库数。</summary>
    public int DatabaseCount { get; set; }

    /// <summary>平均库体积。</summary>
    public long AverageDatabaseSize { get; set; }

    /// <summary>最大库体积。</summary>
    public long MaxDatabaseSize { get; set; }

    /// <summary>预计月增量。</summary>
    public long EstimatedMonthlyGrowth { get; set; }

    /// <summary>总剩余条数。</summary>
    public long TotalRemainingRows { get; set; }
}

/// <summary>趋势查询入参。</summary>
public class MonitorTrendInput
{
    /// <summary>近 N 小时。</summary>
    public int Hours { get; set; }
}

/// <summary>趋势 DTO。</summary>
public class MonitorTrendDto
{
    /// <summary>窗口内样本不足 2 条时为 false。</summary>
    public bool HasTrend { get; set; }

    /// <summary>趋势样本（按小时从老到新）。</summary>
    public List<MetricSampleDto> Samples { get; set; } = new();

    /// <summary>预计爆盘时间。</summary>
    public DateTime? EstimatedDiskFullTime { get; set; }
}

/// <summary>
/// 趋势样本（整点落库）；非 GC/日志/慢查询/缓存类指标按小时折算。
/// </summary>
public class MetricSampleDto
{
}

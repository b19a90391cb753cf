/*
 * Monitoring contract with three reads over one metric source: a live snapshot, a trend over a
 * window the caller chooses, and SampleNowAsync. SampleNowAsync also writes a sample, so the
 * sample appears in later trend reads.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface IMonitorAppService : IApplicationService
{
    /// <summary>
    /// 读取当前分库数据状态（分库数/平均+最大库体积/预计月增量/总剩余条数/按库明细）。
    /// 全是 MetricStore 进程内聚合，几乎零开销，页面打开即调。
    /// </summary>
    Task<SystemInfoDto> GetAsync();

    /// <summary>
    /// 读取近 N 小时的持久化趋势样本（按小时从老到新）+ 预计每月爆盘时间。
    /// 趋势来自内置调度器整点落库的 <c>SystemMetricSamples</c>；窗口内样本不足 2 条时 <c>HasTrend=false</c>。
    /// </summary>
    Task<MonitorTrendDto> GetTrendAsync(MonitorTrendInput input);

    /// <summary>
    /// 立即按当前快照落库一条趋势样本并返回该样本（示例页的"刷新并记录趋势样本"按钮）。
    /// 非 GC/日志/慢查询/缓存类指标按小时折算：见 <see cref="MetricSampleDto"/>。
    /// </summary>
    Task<MetricSampleDto> SampleNowAsync();
}

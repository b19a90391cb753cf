/*
 * Alert rule contract. Rules are listed unpaged, and create and update share one save DTO.
 * EvaluateNowAsync runs the rules on demand instead of waiting for a schedule.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

/// <summary>
/// GetRecentMessagesAsync takes maxCount as its only size limit; there is no paging on either list
/// call.
/// </summary>
public interface IMetricAlertAppService : IApplicationService
{
    /// <summary>监控规则列表。</summary>
    Task<List<MetricAlertRuleDto>> GetListAsync();

    /// <summary>创建监控规则。</summary>
    Task<MetricAlertRuleDto> CreateAsync(SaveMetricAlertRuleDto input);

    /// <summary>更新监控规则。</summary>
    Task<MetricAlertRuleDto> UpdateAsync(Guid id, SaveMetricAlertRuleDto input);

    /// <summary>删除监控规则（会连带删除其冷却状态）。</summary>
    Task DeleteAsync(Guid id);

    /// <summary>立即触发一次规则评估（返回命中规则数与实际发送数）。</summary>
    Task<MetricAlertEvaluateResultDto> EvaluateNowAsync();

    /// <summary>最近的监控预警消息（掉队预警榜的数据源，最近触发在前）。</summary>
    Task<List<MetricAlertMessageDto>> GetRecentMessagesAsync(int maxCount);
}

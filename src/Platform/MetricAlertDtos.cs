/*
 * Metric alert DTOs: the rule read view and its shared save input, the result of an on-demand
 * evaluation, and one alert message.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>监控规则 DTO。</summary>
public class MetricAlertRuleDto : EntityDto<Guid>
{
}

/// <summary>创建/更新监控规则入参。</summary>
public class SaveMetricAlertRuleDto
{
}

/// <summary>规则评估结果 DTO。</summary>
public class MetricAlertEvaluateResultDto
{
    /// <summary>命中规则数。</summary>
    public int MatchedRuleCount { get; set; }

    /// <summary>实际发送数。</summary>
    public int SentCount { get; set; }
}

/// <summary>监控预警消息 DTO。</summary>
public class MetricAlertMessageDto
{
}

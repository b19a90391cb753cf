/*
 * Report subscriptions: a read view naming its target report, its paged query, the create/edit
 * input, and the result of a manual run, which reports whether the run hit and whether an alert
 * was sent.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Reporting;

/// <summary>报表订阅 DTO。</summary>
public class ReportSubscriptionDto : EntityDto<Guid>
{
    public string? Name { get; set; }

    /// <summary>目标报表名。</summary>
    public string? ReportName { get; set; }
}

/// <summary>报表订阅分页查询入参。</summary>
public class GetReportSubscriptionsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新建/编辑报表订阅入参。</summary>
public class CreateUpdateReportSubscriptionInput
{
    /// <summary>同租户内唯一；编辑时不可改。</summary>
    public string? Name { get; set; }
}

/// <summary>立即执行结果 DTO。</summary>
public class ReportSubscriptionRunResultDto
{
    /// <summary>是否命中。</summary>
    public bool Hit { get; set; }

    /// <summary>是否发送了预警。</summary>
    public bool Sent { get; set; }
}

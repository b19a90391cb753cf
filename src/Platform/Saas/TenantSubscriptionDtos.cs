/*
 * Tenant plan subscriptions: the subscription DTO, its paged query and save input, the quota
 * metering snapshot, and the tenant picker entry with its current plan and seats.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Saas;

/// <summary>租户套餐订阅 DTO。</summary>
public class TenantSubscriptionDto : EntityDto<Guid>
{
    public Guid TenantId { get; set; }
    public Guid EditionId { get; set; }
    public int Seats { get; set; }
}

/// <summary>套餐订阅分页查询入参。</summary>
public class GetTenantSubscriptionsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>保存（创建或更新）套餐订阅入参。</summary>
public class SaveTenantSubscriptionDto
{
    public Guid TenantId { get; set; }
    public Guid EditionId { get; set; }
    public int Seats { get; set; }
}

/// <summary>配额计量快照。</summary>
public class TenantQuotaSnapshotDto
{
    /// <summary>用户数。</summary>
    public int UserCount { get; set; }

    /// <summary>存储用量。</summary>
    public long StorageUsed { get; set; }

    /// <summary>AI 用量。</summary>
    public long AiUsed { get; set; }
}

/// <summary>可绑定套餐的租户下拉项。</summary>
public class TenantLookupDto
{
    public Guid Id { get; set; }
    public string Name { get; set; } = string.Empty;

    /// <summary>当前套餐，未订阅时为 null。</summary>
    public string? EditionName { get; set; }
    public int? Seats { get; set; }
}

/*
 * A live health snapshot of one tenant: its subscription, quota and online users.
 */
using System.Collections.Generic;
using RenraTia.Platform.Saas;
using RenraTia.Platform.Security;

namespace RenraTia.Platform.Tenancy;

/// <summary>租户实时健康快照。</summary>
public class TenantInspectionSnapshotDto
{
    /// <summary>订阅，未订阅时为 null。</summary>
    public TenantSubscriptionDto? Subscription { get; set; }

    /// <summary>配额。</summary>
    public TenantQuotaSnapshotDto? Quota { get; set; }

    /// <summary>在线会话。</summary>
    public List<OnlineUserDto> OnlineUsers { get; set; } = new();
}

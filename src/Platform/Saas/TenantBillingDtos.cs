/*
 * Tenant self-service billing: the overview and the order a tenant places for itself.
 */
namespace RenraTia.Platform.Saas;

/// <summary>套餐总览。</summary>
public class TenantBillingOverviewDto
{
    /// <summary>当前套餐，未订阅时为 null。</summary>
    public TenantSubscriptionDto? Subscription { get; set; }
}

/// <summary>租户下单入参（续费 / 加席位 / 升级套餐）。</summary>
public class PlaceSubscriptionOrderDto
{
}

/*
 * Declares the operator service for tenant plan subscriptions: paged listing, lookup per tenant, a
 * single save that both creates and updates, cancellation, deletion, quota metering and a tenant
 * picker for binding plans.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Saas;

public interface ITenantSubscriptionsAppService : IApplicationService
{
    Task<PagedResultDto<TenantSubscriptionDto>> GetListAsync(GetTenantSubscriptionsInput input);

    /// <summary>
    /// The nullable result lets a tenant with no subscription yield null.
    /// </summary>
    Task<TenantSubscriptionDto?> GetByTenantAsync(Guid tenantId);

    /// <summary>保存（创建或更新）套餐订阅。</summary>
    Task<TenantSubscriptionDto> SaveAsync(SaveTenantSubscriptionDto input);

    Task<TenantSubscriptionDto> CancelAsync(Guid id);

    Task DeleteAsync(Guid id);

    /// <summary>配额计量（用户数 / 存储 / AI）。tenantId 为空时取当前租户。</summary>
    Task<TenantQuotaSnapshotDto> GetQuotaAsync(Guid? tenantId);

    /// <summary>可供套餐绑定的租户下拉（含名称与当前套餐/席位，方便超管直接看到是谁）。</summary>
    Task<List<TenantLookupDto>> GetTenantsAsync();
}

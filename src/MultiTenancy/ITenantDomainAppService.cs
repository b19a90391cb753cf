/*
 * Tenant domain contract: domain records have their own ids, while listing can be narrowed to one
 * tenant and entry links are built per tenant. Every call accepts a cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.MultiTenancy;

public interface ITenantDomainAppService : IApplicationService
{
    /// <summary>
    /// tenantId defaults to null, so callers can omit it; passing an id asks for that tenant's
    /// domains.
    /// </summary>
    Task<List<TenantDomainDto>> GetListAsync(Guid? tenantId = null, CancellationToken cancellationToken = default);
    Task<TenantDomainDto> GetAsync(Guid id, CancellationToken cancellationToken = default);
    Task<TenantDomainDto> CreateAsync(CreateUpdateTenantDomainDto input, CancellationToken cancellationToken = default);
    Task<TenantDomainDto> UpdateAsync(Guid id, CreateUpdateTenantDomainDto input, CancellationToken cancellationToken = default);
    /// <summary>
    /// Changes only the active flag, separately from UpdateAsync, and returns nothing.
    /// </summary>
    Task SetActiveAsync(Guid id, bool isActive, CancellationToken cancellationToken = default);
    Task DeleteAsync(Guid id, CancellationToken cancellationToken = default);
    /// <summary>
    /// Takes a tenant id, not a domain id, and returns a list of links for that tenant.
    /// </summary>
    Task<List<TenantEntryLinkDto>> GetEntryLinksAsync(Guid tenantId, CancellationToken cancellationToken = default);
}

/*
 * Tenant database contract keyed by tenant id rather than by a record id, so each tenant has at
 * most one addressable entry; every call accepts an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.MultiTenancy;

public interface ITenantDatabaseAppService : IApplicationService
{
    /// <summary>
    /// Unpaged list of all tenant database entries.
    /// </summary>
    Task<List<TenantDatabaseDto>> GetListAsync(CancellationToken cancellationToken = default);
    Task<TenantDatabaseDto> GetByTenantIdAsync(System.Guid tenantId, CancellationToken cancellationToken = default);
    /// <summary>
    /// Create and update share CreateUpdateTenantDatabaseDto; update takes the tenant id as a
    /// separate argument.
    /// </summary>
    Task<TenantDatabaseDto> CreateAsync(CreateUpdateTenantDatabaseDto input, CancellationToken cancellationToken = default);
    Task<TenantDatabaseDto> UpdateAsync(System.Guid tenantId, CreateUpdateTenantDatabaseDto input, CancellationToken cancellationToken = default);
    Task DeleteAsync(System.Guid tenantId, CancellationToken cancellationToken = default);
    /// <summary>
    /// Runs a connection test for one tenant and reports the outcome as a result DTO.
    /// </summary>
    Task<TenantDatabaseTestResultDto> TestConnectionAsync(System.Guid tenantId, CancellationToken cancellationToken = default);
}

/*
 * Provisioning contract: one call provisions an existing tenant by id, the other creates a new
 * tenant together with its databases. Both return a provisioning report.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.MultiTenancy;

public interface ITenantProvisioningAppService : IApplicationService
{
    Task<TenantProvisioningReportDto> ProvisionAsync(Guid tenantId, CancellationToken cancellationToken = default);
    Task<TenantProvisioningReportDto> CreateTenantWithDatabasesAsync(
        ProvisionNewTenantInput input,
        CancellationToken cancellationToken = default);
}

/*
 * Tenant code rule settings are handled as one get and one set, with separate read and save DTOs.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface ITenantCodeSettingsAppService : IApplicationService
{
    /// <summary>读取租户编码规则配置。</summary>
    Task<TenantCodeSettingsDto> GetAsync();

    /// <summary>设置租户编码规则配置，立即生效。</summary>
    Task SetAsync(SaveTenantCodeSettingsDto input);
}

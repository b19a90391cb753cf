/*
 * Maps a host name to a tenant resolve result; it is a plain interface, not an application
 * service.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RenraTia.MultiTenancy;

public interface ITenantDomainResolver
{
    Task<TenantDomainResolveResultDto> ResolveAsync(string host, CancellationToken cancellationToken = default);
}

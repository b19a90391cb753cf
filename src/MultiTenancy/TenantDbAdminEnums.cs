/*
 * Enums for a tenant's database, profile, lifecycle, isolation, domain mode and brand scope.
 */
namespace RenraTia.MultiTenancy;

/// <summary>租户库状态。</summary>
public enum TenantDatabaseStatus
{
}

/// <summary>画像类型。</summary>
public enum TenantProfileKind
{
}

/// <summary>租户生命周期状态。</summary>
public enum TenantLifecycleStatus
{
}

/// <summary>隔离模式。</summary>
public enum TenantIsolationMode
{
    /// <summary>
    /// As the first member, Shared is the default of an unset TenantIsolationMode.
    /// </summary>
    Shared,
    DedicatedSameServer,
    DedicatedRemote
}

/// <summary>域名模式。</summary>
public enum TenantDomainMode
{
    /// <summary>
    /// None is the default value of an unset TenantDomainMode.
    /// </summary>
    None,
    PlatformSubdomain,
    OwnDomain
}

/// <summary>品牌对外生效范围。</summary>
public enum TenantBrandScope
{
}

// Stand-in for the package Volo.Abp.Authorization: the host's module of ABP's permission system.
// Loading it registers this assembly's PermissionDefinitionManager through ABP's conventions.
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
}

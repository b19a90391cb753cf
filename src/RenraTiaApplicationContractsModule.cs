using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace RenraTia;

/// <summary>
/// 应用契约模块：ABP 加载它时按约定注册本程序集的权限定义提供者，由授权模块构建权限树。
/// </summary>
[DependsOn(typeof(AbpAuthorizationModule))]
public class RenraTiaApplicationContractsModule : AbpModule
{
}

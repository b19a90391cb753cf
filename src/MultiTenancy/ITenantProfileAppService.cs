using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.MultiTenancy;

/// <summary>
/// 租户综合档案读接口 —— 聚合 ABP SaaS 的租户 / 套餐 / 域名 / 连接字符串
/// 到一条视图，方便后台管理员在一处查看所有租户的"综合情况"。
/// 写侧仍走 ABP SaaS 自身的 ITenantAppService / ITenantManager / ITenantConnectionStringRepository。
/// </summary>
public interface ITenantProfileAppService : IApplicationService
{
    /// <summary>综合列表。</summary>
    Task<List<TenantProfileDto>> GetListAsync();

    /// <summary>仪表盘统计概览。</summary>
    Task<TenantProfileOverviewDto> GetOverviewAsync();

    /// <summary>单租户综合详情（含角色列表）。</summary>
    Task<TenantProfileDetailDto> GetAsync(Guid id);

    /// <summary>
    /// 更新读侧记录（套餐 + 端模式）。
    /// 只有 <see cref="UpdateTenantProfileInput.Mode"/> 非空时才写入为手动覆盖；
    /// 为空则维持当前值（不清除已有手动覆盖）。
    /// </summary>
    Task<TenantProfileUpdateResultDto> UpdateAsync(Guid tenantId, UpdateTenantProfileInput input);

    /// <summary>
    /// 重新按套餐+建库计算端模式并清除手动覆盖，恢复为自动计算。
    /// </summary>
    Task<TenantProfileUpdateResultDto> RecalculateModesAsync(Guid tenantId);

    /// <summary>
    /// 使该租户的权限/认证缓存失效：IdentityRole 缓存 + （可选）OpenIddict 令牌/授权作废。
    /// includeOpenIddict=true 时真正使 OIDC 令牌/授权失效并强制重新登录。
    /// </summary>
    Task<TenantProfileCacheResultDto> InvalidateCacheAsync(Guid tenantId, bool includeOpenIddict = true);
}

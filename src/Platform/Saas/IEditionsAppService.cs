using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Saas;

/// <summary>多租户 SaaS · 租户版本（Edition）管理</summary>
public interface IEditionsAppService : IApplicationService
{
    /// <summary>版本列表</summary>
    Task<List<TenantEditionDto>> GetListAsync();

    /// <summary>版本详情</summary>
    Task<TenantEditionDto> GetAsync(Guid id);

    /// <summary>新建版本</summary>
    Task<TenantEditionDto> CreateAsync(CreateUpdateTenantEditionDto input);

    /// <summary>编辑版本</summary>
    Task<TenantEditionDto> UpdateAsync(Guid id, CreateUpdateTenantEditionDto input);

    /// <summary>删除版本</summary>
    Task DeleteAsync(Guid id);
}

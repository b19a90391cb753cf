/*
 * Declares per-tenant textbook grants: pick a tenant, view the public textbook tree for it, read
 * the granted textbook ids, and set them with a list of int ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.TextbookInfo;

public interface ITenantTextbookGrantAppService : IApplicationService
{
    Task<List<TenantBriefDto>> GetTenantsAsync();

    /// <summary>云端授权树（公共库出版社→系列→教材→卷→单元）。</summary>
    Task<List<PublisherNodeDto>> GetTextbookTreeAsync(Guid tenantId);

    Task<List<int>> GetGrantedTextbookIdsAsync(Guid tenantId);

    Task SetGrantsAsync(Guid tenantId, List<int> textbookIds);
}

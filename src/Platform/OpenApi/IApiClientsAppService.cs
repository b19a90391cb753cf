/*
 * API client contract: clients are listed, read, created, edited, deleted, and can have their
 * secret reset. Only CreateAsync and ResetSecretAsync return ApiClientSecretDto, so callers must
 * keep the plaintext secret from those two responses.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.OpenApi;

public interface IApiClientsAppService : IApplicationService
{
    /// <summary>分页查询客户端列表。</summary>
    Task<PagedResultDto<ApiClientDto>> GetListAsync(GetApiClientsInput input);

    /// <summary>客户端详情。</summary>
    Task<ApiClientDto> GetAsync(Guid id);

    /// <summary>新建客户端（返回明文密钥，仅此一次可见）。</summary>
    Task<ApiClientSecretDto> CreateAsync(CreateUpdateApiClientDto input);

    /// <summary>编辑客户端（不改密钥）。</summary>
    Task<ApiClientDto> UpdateAsync(Guid id, CreateUpdateApiClientDto input);

    /// <summary>重置密钥（返回新的明文密钥，仅此一次可见）。</summary>
    Task<ApiClientSecretDto> ResetSecretAsync(Guid id);

    /// <summary>
    /// Deletes the client by id; there is no separate disable call.
    /// </summary>
    Task DeleteAsync(Guid id);

    /// <summary>可选用户下拉（按 Email 匹配绑定）。</summary>
    Task<List<UserLookupDto>> GetUsersAsync();
}

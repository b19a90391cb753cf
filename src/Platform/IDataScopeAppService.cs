/*
 * Data scope contract: read by page or by id, and SetAsync changes an existing scope. There is no
 * create or delete.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface IDataScopeAppService : IApplicationService
{
    Task<PagedResultDto<DataScopeDto>> GetListAsync(GetDataScopesInput input);

    Task<DataScopeDto> GetAsync(Guid id);

    Task<DataScopeDto> SetAsync(Guid id, UpdateDataScopeDto input);
}

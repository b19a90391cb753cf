/*
 * Read-only contract with one paged query over OpenAPI call logs; nothing here writes them.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.OpenApi;

public interface IApiCallLogsAppService : IApplicationService
{
    /// <summary>分页查询 OpenAPI 调用日志。</summary>
    Task<PagedResultDto<ApiCallLogDto>> GetListAsync(GetApiCallLogsInput input);
}

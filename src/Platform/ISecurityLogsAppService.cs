/*
 * Read-only contract with one paged query over security logs. There is no detail, create or delete
 * call.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface ISecurityLogsAppService : IApplicationService
{
    /// <summary>分页查询安全日志（带响应头的 HTTP 请求级审计流）。</summary>
    Task<PagedResultDto<SecurityLogDto>> GetListAsync(GetSecurityLogsInput input);
}

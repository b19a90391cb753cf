/*
 * Declares the admin view of login records: a paged log, paged online sessions with a summary,
 * closing one session by record id, and closing all stale sessions in one call that returns a
 * summary.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Sessions;

public interface ILoginLogAdminAppService : IApplicationService
{
    Task<PagedResultDto<LoginLogDto>> GetListAsync(GetLoginLogsInput input);

    Task<PagedResultDto<LoginLogDto>> GetOnlineAsync(GetOnlineSessionsInput input);

    Task<OnlineSessionSummaryDto> GetOnlineSummaryAsync();

    /// <summary>强制下线：标记记录 + 吊销该账号全部令牌，目标端下一次刷新即失效。</summary>
    Task<bool> CloseSessionAsync(Guid id);

    /// <summary>一键关闭所有超时会话。</summary>
    Task<LoginSessionCloseSummaryDto> CloseStaleSessionsAsync();
}

/*
 * Read-only audit log contract: a paged list and a detail view by id. Nothing here creates or
 * changes records.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface IAuditLogsAppService : IApplicationService
{
    /// <summary>分页查询审计记录（按时间倒序）。</summary>
    Task<PagedResultDto<AuditLogDto>> GetListAsync(GetAuditLogsInput input);

    /// <summary>审计记录详情（含当前快照比对）。</summary>
    Task<AuditLogDetailDto> GetAsync(Guid id);
}

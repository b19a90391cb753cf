/*
 * Read-only system log contract: a filtered paged list and a summary of counts by level. Neither
 * call changes logs.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface ISystemLogsAppService : IApplicationService
{
    /// <summary>分页查询系统运行日志。</summary>
    Task<PagedResultDto<SystemLogDto>> GetListAsync(GetSystemLogsInput input);

    /// <summary>按级别统计总数、异常总数和最近异常时间。</summary>
    Task<SystemLogStatsDto> GetStatsAsync();
}

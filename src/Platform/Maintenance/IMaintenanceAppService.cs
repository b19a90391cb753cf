/*
 * Admin read and write of maintenance mode; SetAsync returns the resulting state, so callers need
 * not read it again.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Maintenance;

public interface IMaintenanceAppService : IApplicationService
{
    /// <summary>读取维护模式状态（管理员可见，含自动开关与参数）。匿名客户端用 MaintenanceAppService 的匿名接口。</summary>
    Task<MaintenanceStateDto> GetAsync();

    /// <summary>设置维护模式（手动开关 / 自动策略参数）。</summary>
    Task<MaintenanceStateDto> SetAsync(SetMaintenanceStateDto input);
}

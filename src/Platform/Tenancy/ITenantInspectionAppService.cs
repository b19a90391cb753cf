/*
 * Declares a single read-only call that assembles a live health snapshot for one tenant chosen by
 * Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Tenancy;

public interface ITenantInspectionAppService : IApplicationService
{
    /// <summary>
    /// 指定租户的实时健康快照（订阅 / 配额 / 业务数据 / 在线会话）。
    /// </summary>
    Task<TenantInspectionSnapshotDto> GetSnapshotAsync(Guid tenantId);
}

/*
 * Report subscription contract: CRUD keyed by id, plus RunNowAsync, which evaluates one
 * subscription immediately and returns the run result.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Reporting;

/// <summary>
/// Create and update share one input type, so Name is present on update input even though it cannot
/// be changed.
/// </summary>
public interface IReportSubscriptionAppService : IApplicationService
{
    /// <summary>分页查询报表订阅（含目标报表名，供管理端列表展示）。</summary>
    Task<PagedResultDto<ReportSubscriptionDto>> GetListAsync(GetReportSubscriptionsInput input);

    /// <summary>订阅详情。</summary>
    Task<ReportSubscriptionDto> GetAsync(Guid id);

    /// <summary>新建订阅（同租户内 Name 唯一）。</summary>
    Task<ReportSubscriptionDto> CreateAsync(CreateUpdateReportSubscriptionInput input);

    /// <summary>编辑订阅（Name 不可改）。</summary>
    Task<ReportSubscriptionDto> UpdateAsync(Guid id, CreateUpdateReportSubscriptionInput input);

    /// <summary>删除订阅。</summary>
    Task DeleteAsync(Guid id);

    /// <summary>立即执行一次（按当前指标值判定是否发送预警，并记录命中审计）。</summary>
    Task<ReportSubscriptionRunResultDto> RunNowAsync(Guid id);
}

using System;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.MultiTenancy;

/// <summary>
/// 内容推送服务（中心→教育点）。
/// 中心（管理员）写入一条内容并发布到所有租户的专属 Post 表 <c>Qc{类型}_{租户ID}</c>，
/// 教育点（租户）只读拉取（不能读中心主 Post 表，防越权/串库）。
/// </summary>
public interface IContentPublishAppService : IApplicationService
{
    /// <summary>
    /// 发布一条内容到【所有】启用/活跃租户的专属表（中心管理员操作）。
    /// 固定语义：发布到全部租户；不支持按应用分组（个性化家长端由中心推话题/征集，
    /// 教育点审核本地化，不在此接口做"指定应用"发布），防误用遗漏。
    /// 写入中心记录 + 逐租户 upsert；单租户失败隔离，报告成功/失败数。
    /// 发布公开内容后，按教育点性质创建公众号群发/留资定向记录：
    /// 自费/直营教育点全量群发，加盟教育点仅推首次留资家长。
    /// </summary>
    Task<ContentPublishRecordDto> PublishAsync(PublishContentInput input, CancellationToken cancellationToken = default);

    /// <summary>重试某条发布记录中的 Failed 目标（幂等补偿）。</summary>
    Task<TenantContentPublishResultDto> RetryAsync(Guid recordId, Guid tenantId, CancellationToken cancellationToken = default);

    /// <summary>查询发布历史（支持按类型/状态筛选）。</summary>
    Task<PagedResultDto<ContentPublishRecordDto>> GetListAsync(GetContentPublishRecordsInput input, CancellationToken cancellationToken = default);
}

/*
 * Notice contract in three groups: admin CRUD with publish and revoke, user-side reads of the
 * caller's own notices, and reader statistics plus target options. A notice reaches users only
 * after PublishAsync creates deliveries, and RevokeAsync hides them again.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

/// <summary>
/// Every per-notice call takes the notice's Guid id.
/// </summary>
public interface INoticesAppService : IApplicationService
{
    #region 管理员侧

    /// <summary>
    /// Admin listing of all notices, unlike GetMyAsync, which returns only the caller's.
    /// </summary>
    Task<PagedResultDto<NoticeDto>> GetListAsync(GetNoticesInput input);
    Task<NoticeDto> GetAsync(Guid id);
    Task<NoticeDto> CreateAsync(CreateUpdateNoticeDto input);
    Task<NoticeDto> UpdateAsync(Guid id, CreateUpdateNoticeDto input);
    Task DeleteAsync(Guid id);

    /// <summary>发布：生成各目标人投递。</summary>
    Task PublishAsync(Guid id);

    /// <summary>撤回：隐藏所有人投递，未读计数归零。</summary>
    Task RevokeAsync(Guid id);

    #endregion

    #region 用户侧

    /// <summary>
    /// Takes no user id; GetMyNoticesInput only filters, and the user served is not a parameter.
    /// </summary>
    Task<PagedResultDto<NoticeDto>> GetMyAsync(GetMyNoticesInput input);

    /// <summary>标记已读（幂等）。</summary>
    Task MarkReadAsync(Guid id);

    /// <summary>
    /// Returns a plain count with no input, scoped the same way as GetMyAsync.
    /// </summary>
    Task<int> GetUnreadCountAsync();

    #endregion

    #region 目标/接收范围（共享控件）

    /// <summary>查看统计（总/已读/未读 + 阅读率）。</summary>
    Task<NoticeStatsDto> GetStatsAsync(Guid id);

    /// <summary>已读用户明细（分页）。</summary>
    Task<PagedResultDto<NoticeReaderDto>> GetReadersAsync(Guid id, PagedResultRequestDto input);

    /// <summary>目标选择器的候选项：组织、授课班级、标签。跨租户 → 宿主（教务管理端）调用。</summary>
    Task<NoticeTargetOptionsDto> GetTargetOptionsAsync();

    #endregion
}

/*
 * AI settings contract: read and save the current tenant's configuration, list built-in providers,
 * run a test chat and read usage. SaveAsync returns settings in the same form as GetAsync.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Ai;

/// <summary>
/// TestAsync records a usage entry, so each test shows up in GetUsageAsync.
/// </summary>
public interface IAiSettingsAppService : IApplicationService
{
    /// <summary>读取当前租户的 AI 配置（ApiKey 脱敏）。</summary>
    Task<AiSettingsDto> GetAsync();

    /// <summary>保存 AI 配置；ApiKey 留空表示不修改。</summary>
    Task<AiSettingsDto> SaveAsync(SaveAiSettingsDto input);

    /// <summary>已内置的 AI 服务商列表。</summary>
    Task<List<AiProviderDto>> GetProvidersAsync();

    /// <summary>用当前配置向 AI 平台发一条测试对话（可临时换模型试用），并记一条使用记录。</summary>
    Task<AiChatTestResultDto> TestAsync(AiChatTestDto input);

    /// <summary>最近的 AI 使用记录 + 统计（onlyFailed=true 只查失败记录）。</summary>
    Task<AiUsageStatsDto> GetUsageAsync(bool onlyFailed = false);
}

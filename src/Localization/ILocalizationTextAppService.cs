/*
 * Manages localized texts keyed by resource name, culture name and text name. Reading runs from
 * the resource list to paged texts, coverage counts and single entries. Writing either saves an
 * override in one culture or resets it. Export and import move a whole text table for one
 * language. GetRuntimeDataAsync takes no arguments and returns data for all resources and
 * languages in one response.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Localization;

/// <summary>
/// A single text is addressed by three strings rather than an id, so GetAsync, SaveAsync and
/// ResetAsync all need the same triple.
/// </summary>
public interface ILocalizationTextAppService : IApplicationService
{
    /// <summary>本地化资源名称清单。</summary>
    Task<List<string>> GetResourcesAsync();

    /// <summary>单个资源在某语言下的文案分页列表（缺失/已覆盖/未翻译等筛选）。</summary>
    Task<PagedResultDto<LocalizationTextDto>> GetTextsAsync(GetTextsInput input);

    /// <summary>某语言（含子文化→父文化继承链）相对基础文案（null 文化）的缺失/已覆盖计数。</summary>
    Task<CoverageDto> GetCoverageAsync(string resourceName, string cultureName);

    /// <summary>单条文案详情。</summary>
    Task<LocalizationTextDto> GetAsync(string resourceName, string cultureName, string name);

    /// <summary>保存/覆盖单条文案（明确写入目标文化行）。</summary>
    Task SaveAsync(string resourceName, string cultureName, string name, SaveTextInput input);

    /// <summary>还原文案：删除该文化行覆盖，回落到父级/默认文案；基础文案本身不可还原。</summary>
    Task ResetAsync(string resourceName, string cultureName, string name);

    /// <summary>导出：指定语言的覆盖文案表（默认语言为空、基础文案即默认文案）。</summary>
    Task<LocalizationTextsExportDto> ExportAsync(string resourceName, string cultureName);

    /// <summary>导入：JSON 文案表写入指定语言，返回写入条数。</summary>
    Task<int> ImportAsync(ImportTextInput input);

    /// <summary>运行期本地化数据（前台语言包的唯一来源，公开免权限）：资源名 → 资源路径 + 各语言文案表。</summary>
    Task<LocalizationRuntimeDto> GetRuntimeDataAsync();
}

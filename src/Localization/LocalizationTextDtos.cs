/*
 * Describes how translated texts are edited for one resource and culture. GetTextsInput pages
 * through keys, and LocalizationTextDto returns each key with its base value and any override.
 * SaveTextInput writes one override, and ImportTextInput writes many overrides from JSON. The
 * export and runtime shapes return flattened texts and the enabled languages with their overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Localization;

/// <summary>单条文案 DTO（含基线 + 覆盖值）。</summary>
public class LocalizationTextDto : EntityDto<Guid>
{
    public string? Name { get; set; }
    public string? BaseValue { get; set; }
    public string? Value { get; set; }
    public bool IsOverridden { get; set; }
    /// <summary>
    /// OverrideId is nullable, so it can stay empty for a key that IsOverridden reports as not
    /// overridden.
    /// </summary>
    public Guid? OverrideId { get; set; }
}

/// <summary>文案查询入参。</summary>
public class GetTextsInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// ResourceName and CultureName are both required, so every text query targets exactly one
    /// resource and culture pair.
    /// </summary>
    [Required]
    [StringLength(64)]
    public string? ResourceName { get; set; }

    [Required]
    [StringLength(32)]
    public string? CultureName { get; set; }

    [StringLength(128)]
    public string? Filter { get; set; }

    public bool OnlyNotOverridden { get; set; }
}

/// <summary>覆盖率统计 DTO。</summary>
public class CoverageDto
{
    public string? ResourceName { get; set; }
    public string? CultureName { get; set; }
    public int TotalBaseKeys { get; set; }
    public int OverriddenKeys { get; set; }
    public double CoveragePercent { get; set; }
}

/// <summary>保存/覆盖文案入参。</summary>
public class SaveTextInput
{
    [Required]
    [StringLength(8192)]
    public string? Value { get; set; }
}

/// <summary>导入 JSON 文案入参。</summary>
public class ImportTextInput
{
    [Required]
    [StringLength(64)]
    public string? ResourceName { get; set; }

    [Required]
    [StringLength(32)]
    public string? CultureName { get; set; }

    /// <summary>
    /// The whole import payload arrives as one string of up to 1,000,000 characters; Required
    /// rejects a null payload.
    /// </summary>
    [Required]
    [StringLength(1000000)]
    public string? Json { get; set; }
}

/// <summary>扁平化文案导出 DTO。</summary>
public class LocalizationTextsExportDto
{
    public string? ResourceName { get; set; }
    public string? CultureName { get; set; }
    /// <summary>
    /// Values are nullable strings, so a key can be exported with no text; the dictionary starts
    /// empty, never null.
    /// </summary>
    public Dictionary<string, string?> Texts { get; set; } = new();
}

/// <summary>运行时语言配置 DTO。</summary>
public class LocalizationRuntimeDto
{
    /// <summary>启用的语言清单。</summary>
    public List<RuntimeLanguageDto> Languages { get; set; } = new();

    /// <summary>覆盖文案：resourceName → cultureName → 文案。</summary>
    public Dictionary<string, Dictionary<string, string?>> Overrides { get; set; } = new();
}

/// <summary>运行时语言简要 DTO。</summary>
public class RuntimeLanguageDto
{
    public string? CultureName { get; set; }
    public string? DisplayName { get; set; }
}

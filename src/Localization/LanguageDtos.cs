/*
 * Describes interface languages. LanguageDto is the read view, and the create and update inputs
 * write changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Localization;

/// <summary>目标语言 DTO（含启用开关）。</summary>
public class LanguageDto : EntityDto<Guid>
{
    public string? CultureName { get; set; }
    public string? DisplayName { get; set; }
    public bool IsEnabled { get; set; }
}

/// <summary>新增语言入参。</summary>
public class CreateLanguageInput
{
    [Required]
    [StringLength(32)]
    public string? CultureName { get; set; }

    [Required]
    [StringLength(128)]
    public string? DisplayName { get; set; }

    public bool IsEnabled { get; set; } = true;
}

/// <summary>更新语言入参。</summary>
public class UpdateLanguageInput
{
    /// <summary>
    /// The update input has no CultureName, so only DisplayName and IsEnabled travel with an
    /// update.
    /// </summary>
    [Required]
    [StringLength(128)]
    public string? DisplayName { get; set; }

    /// <summary>
    /// IsEnabled defaults to true on both inputs when the caller omits it.
    /// </summary>
    public bool IsEnabled { get; set; } = true;
}

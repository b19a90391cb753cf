/*
 * Saved views, grouped by an optional page key; one view per page key can be the default.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.SavedViews;

/// <summary>已保存视图 DTO。</summary>
public class SavedViewDto : EntityDto<Guid>
{
    public string? PageKey { get; set; }
    public bool IsDefault { get; set; }
}

/// <summary>保存视图入参。</summary>
public class SaveSavedViewDto
{
    public string? PageKey { get; set; }
}

/*
 * Describes one content publish run across tenants. PublishContentInput starts a run for a chosen
 * scope. ContentPublishRecordDto reports the batch with its counters and holds one
 * TenantContentPublishResultDto per tenant. Each per-tenant result points back to its batch
 * through RecordId. GetContentPublishRecordsInput pages and filters earlier batches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace RenraTia.MultiTenancy;

/// <summary>发起发布入参。ScopeType=Textbook/Subject 时须填 ScopeValue。</summary>
public class PublishContentInput
{
    [Required]
    public ContentPublishScopeType ScopeType { get; set; }

    /// <summary>
    /// Attributes here check only the length, up to 2000 characters; the value may be null.
    /// </summary>
    [StringLength(2000)]
    public string? ScopeValue { get; set; }
}

/// <summary>批次发布记录 DTO（含子结果）。</summary>
public class ContentPublishRecordDto : EntityDto<Guid>
{
    public string BatchNo { get; set; } = string.Empty;
    public ContentPublishScopeType ScopeType { get; set; }
    public string? ScopeValue { get; set; }
    public ContentPublishStatus Status { get; set; }
    public DateTime StartedAt { get; set; }
    public DateTime? FinishedAt { get; set; }

    public int Total { get; set; }
    public int Succeeded { get; set; }
    public int Failed { get; set; }

    /// <summary>
    /// Both arrays start as the shared empty array and Results starts as an empty list, so a newly
    /// built record never exposes a null collection.
    /// </summary>
    public int[] AffectedTextbookIds { get; set; } = Array.Empty<int>();
    public int[] AffectedSubjectIds { get; set; } = Array.Empty<int>();

    public List<TenantContentPublishResultDto> Results { get; set; } = new();
}

/// <summary>单租户执行结果 DTO。</summary>
public class TenantContentPublishResultDto : EntityDto<Guid>
{
    public Guid RecordId { get; set; }
    public Guid TenantId { get; set; }
    public string TenantNameSnapshot { get; set; } = string.Empty;
    public TenantPublishResultStatus Status { get; set; }
    public string? ErrorStep { get; set; }
    public string? ErrorMessage { get; set; }
    /// <summary>
    /// DurationMs is a long count of milliseconds for this tenant alone.
    /// </summary>
    public long DurationMs { get; set; }
    public string? ContentVersion { get; set; }
    public DateTime CreationTime { get; set; }
}

/// <summary>发布记录分页输入。</summary>
public class GetContentPublishRecordsInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Paging and sorting come from the base PagedAndSortedResultRequestDto as SkipCount,
    /// MaxResultCount and Sorting.
    /// </summary>
    public string? FilterText { get; set; }
    public ContentPublishStatus? Status { get; set; }
}

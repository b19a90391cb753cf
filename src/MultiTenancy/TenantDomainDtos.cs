/*
 * Describes how host names are bound to tenants. CreateUpdateTenantDomainDto is the write side and
 * TenantDomainDto is the stored view. TenantDomainResolveResultDto answers a lookup of one host.
 * TenantEntryLinkDto pairs an entry with a host, and TenantProvisioningReportDto in the admin DTOs
 * returns a list of these links.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace RenraTia.MultiTenancy;

/// <summary>创建/编辑租户域名绑定的入参。</summary>
public class CreateUpdateTenantDomainDto
{
    public Guid TenantId { get; set; }

    /// <summary>
    /// Host is required and may be at most 253 characters; RedirectToHost has the same limit but is
    /// optional.
    /// </summary>
    [Required]
    [StringLength(253)]
    public string Host { get; set; } = string.Empty;

    public TenantEntryType Entry { get; set; }

    public bool IsPrimary { get; set; }

    /// <summary>
    /// A new binding is active unless the caller sends false.
    /// </summary>
    public bool IsActive { get; set; } = true;

    [StringLength(253)]
    public string? RedirectToHost { get; set; }

    /// <summary>证书有效期（可空）。</summary>
    public DateTime? CertificateExpiresAt { get; set; }
}

/// <summary>域名绑定解析结果 DTO。</summary>
public class TenantDomainResolveResultDto
{
    public string Host { get; set; } = string.Empty;
    /// <summary>
    /// Id and TenantId are non-nullable Guids, so a miss cannot show as null in them; read Found
    /// first, and Reason, to tell a hit from a miss.
    /// </summary>
    public bool Found { get; set; }
    public Guid Id { get; set; }
    public Guid TenantId { get; set; }
    public string? TenantName { get; set; }
    public TenantEntryType Entry { get; set; }
    public bool IsPlatformDomain { get; set; }
    public string? RedirectToHost { get; set; }
    public string? Reason { get; set; }
}

/// <summary>租户域名绑定列表/详情 DTO。</summary>
public class TenantDomainDto : EntityDto<Guid>
{
    public Guid TenantId { get; set; }
    public string? TenantName { get; set; }
    public string Host { get; set; } = string.Empty;
    public TenantEntryType Entry { get; set; }
    public bool IsPrimary { get; set; }
    public bool IsActive { get; set; }
    public bool IsPlatformDomain { get; set; }
    public string? RedirectToHost { get; set; }
    public DateTime? CertificateExpiresAt { get; set; }
    public DateTime? LastResolveFailedAt { get; set; }
    public DateTime CreationTime { get; set; }
}

/// <summary>入口 + 绑定域名的链接 DTO。</summary>
public class TenantEntryLinkDto
{
    public string EntryName { get; set; } = string.Empty;
    public TenantEntryType Entry { get; set; }
    public string Host { get; set; } = string.Empty;
    /// <summary>
    /// Host is a non-null string that starts empty, and IsBound is a separate flag carried beside
    /// it.
    /// </summary>
    public bool IsBound { get; set; }
}

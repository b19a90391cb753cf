/*
 * Per-tenant textbook grants: a tenant to pick, and the root node of the grant tree
 * (publisher → series → textbook → volume → unit).
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.TextbookInfo;

/// <summary>可选租户。</summary>
public class TenantBriefDto : EntityDto<Guid>
{
    public string? Name { get; set; }
}

/// <summary>授权树的出版社节点。</summary>
public class PublisherNodeDto
{
}

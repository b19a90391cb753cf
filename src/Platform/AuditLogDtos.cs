/*
 * Audit log read views: AuditLogDto is a list row, AuditLogDetailDto adds the current snapshot for
 * comparison. GetAuditLogsInput pages the list.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>审计记录 DTO。</summary>
public class AuditLogDto : EntityDto<Guid>
{
}

/// <summary>审计记录详情 DTO。</summary>
public class AuditLogDetailDto : AuditLogDto
{
    /// <summary>当前快照（用于比对）。</summary>
    public string? CurrentSnapshot { get; set; }
}

/// <summary>审计记录分页输入。</summary>
public class GetAuditLogsInput : PagedAndSortedResultRequestDto
{
}

/*
 * Security log DTOs: one HTTP request-level record with its response headers, and the paged
 * list input.
 */
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>安全日志 DTO。</summary>
public class SecurityLogDto
{
    /// <summary>响应头。</summary>
    public string? ResponseHeaders { get; set; }
}

/// <summary>安全日志分页输入。</summary>
public class GetSecurityLogsInput : PagedAndSortedResultRequestDto
{
}

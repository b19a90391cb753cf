/*
 * Host-side invoice requests: the request DTO, the paged query, the per-status counts, and the
 * approve / reject / issue inputs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Saas;

/// <summary>发票申请 DTO。</summary>
public class InvoiceRequestDto : EntityDto<Guid>
{
}

/// <summary>发票申请分页查询入参。</summary>
public class GetInvoiceRequestsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>按申请状态统计的数量。</summary>
public class InvoiceStatsDto
{
    public int PendingCount { get; set; }
    public int ApprovedCount { get; set; }
    public int IssuedCount { get; set; }
    public int RejectedCount { get; set; }
}

/// <summary>审核通过入参。</summary>
public class ApproveInvoiceRequestDto
{
}

/// <summary>驳回入参。</summary>
public class RejectInvoiceRequestDto
{
}

/// <summary>开具发票入参。</summary>
public class IssueInvoiceRequestDto
{
    /// <summary>已上传的发票文件（<see cref="InvoiceFileDto.Id"/>）。</summary>
    public Guid InvoiceFileId { get; set; }
}

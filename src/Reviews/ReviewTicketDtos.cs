/*
 * Describes review tickets: ReviewTicketDto is the read view; the inputs submit, approve, reject
 * and filter them.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Reviews;

/// <summary>审核工单 DTO。</summary>
public class ReviewTicketDto : EntityDto<Guid>
{
    /// <summary>状态：Pending / Approved / Rejected / Withdrawn。</summary>
    public string? Status { get; set; }

    /// <summary>提交者（Reviewee）。</summary>
    public Guid SubmitterId { get; set; }

    /// <summary>指派的处理人。</summary>
    public Guid? AssigneeId { get; set; }
}

/// <summary>工单分页查询入参。</summary>
public class GetReviewTicketsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>提交工单入参。</summary>
public class SubmitReviewTicketInput
{
}

/// <summary>审批通过入参。</summary>
public class ApproveReviewTicketInput
{
}

/// <summary>驳回入参。</summary>
public class RejectReviewTicketInput
{
}

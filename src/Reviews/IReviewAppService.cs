/*
 * Declares the review ticket workflow. Tickets are submitted as Pending, then approved, rejected,
 * or withdrawn by the submitter. They can be read through three paged views (all, assigned to me
 * and pending, submitted by me) or by id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Reviews;

public interface IReviewAppService : IApplicationService
{
    Task<PagedResultDto<ReviewTicketDto>> GetListAsync(GetReviewTicketsInput input);

    /// <summary>我的待处理（指派给我且 Pending）。</summary>
    Task<PagedResultDto<ReviewTicketDto>> GetPendingForMeAsync(GetReviewTicketsInput input);

    /// <summary>我提交的工单（分页）。</summary>
    Task<PagedResultDto<ReviewTicketDto>> GetMyListAsync(GetReviewTicketsInput input);

    Task<ReviewTicketDto> GetAsync(Guid id);

    /// <summary>提交待审工单：admin 提交后 status=Pending 任何 governance 可处理；admin 自己也能看。</summary>
    Task<ReviewTicketDto> SubmitAsync(SubmitReviewTicketInput input);

    /// <summary>审批。Reviewee（提交者）/SaaS Admin 不可审自己。</summary>
    Task<ReviewTicketDto> ApproveAsync(Guid id, ApproveReviewTicketInput input);

    /// <summary>
    /// Counterpart of ApproveAsync, taking its own RejectReviewTicketInput.
    /// </summary>
    Task<ReviewTicketDto> RejectAsync(Guid id, RejectReviewTicketInput input);

    /// <summary>提交者撤回（Pending → Withdrawn）。</summary>
    Task<ReviewTicketDto> WithdrawAsync(Guid id);
}

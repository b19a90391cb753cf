/*
 * Declares operator actions on subscription orders: paged listing, lookup by Guid, creation,
 * payment confirmation that makes an order take effect, cancellation of unpaid orders, deletion,
 * and an on-demand expiry scan.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Saas;

public interface ISubscriptionOrdersAppService : IApplicationService
{
    Task<PagedResultDto<SubscriptionOrderDto>> GetListAsync(GetSubscriptionOrdersInput input);

    Task<SubscriptionOrderDto> GetAsync(Guid id);

    /// <summary>生成订单（复购/升级）。</summary>
    Task<SubscriptionOrderDto> CreateAsync(CreateSubscriptionOrderDto input);

    /// <summary>确认收款并生效。</summary>
    Task<SubscriptionOrderDto> ConfirmPaymentAsync(Guid id, ConfirmOrderPaymentDto input);

    /// <summary>取消待支付订单。</summary>
    Task<SubscriptionOrderDto> CancelAsync(Guid id);

    /// <summary>
    /// Deletion returns nothing, unlike CancelAsync, which returns the order DTO.
    /// </summary>
    Task DeleteAsync(Guid id);

    /// <summary>立即执行一次到期扫描，返回摘要文本。</summary>
    Task<string> RunExpiryScanAsync();
}

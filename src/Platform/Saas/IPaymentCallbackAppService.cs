/*
 * One call receives a pushed payment result and returns a result DTO to the sender.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Saas;

public interface IPaymentCallbackAppService : IApplicationService
{
    /// <summary>接收小程序/网关推送的支付结果，幂等入账（UM_PaymentCallbackLog）。</summary>
    Task<PaymentCallbackResultDto> HandleAsync(PaymentCallbackInput input);
}

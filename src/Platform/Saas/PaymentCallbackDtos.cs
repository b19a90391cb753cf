/*
 * A pushed payment result and the result returned to its sender.
 */
namespace RenraTia.Platform.Saas;

/// <summary>支付结果回调入参。</summary>
public class PaymentCallbackInput
{
}

/// <summary>支付回调处理结果。</summary>
public class PaymentCallbackResultDto
{
}

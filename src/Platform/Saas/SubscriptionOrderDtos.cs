/*
 * Subscription orders: the order DTO, the operator's paged query, and the creation and payment
 * confirmation inputs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Saas;

/// <summary>订阅订单 DTO。</summary>
public class SubscriptionOrderDto : EntityDto<Guid>
{
    public Guid TenantId { get; set; }
}

/// <summary>订单分页查询入参。</summary>
public class GetSubscriptionOrdersInput : PagedAndSortedResultRequestDto
{
    public Guid? TenantId { get; set; }
}

/// <summary>生成订单入参（运营侧）。</summary>
public class CreateSubscriptionOrderDto
{
    public Guid TenantId { get; set; }
}

/// <summary>确认收款入参。</summary>
public class ConfirmOrderPaymentDto
{
}

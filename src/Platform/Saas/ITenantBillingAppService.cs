/*
 * Declares the tenant-facing billing service. It reads the plan overview, orders and statements,
 * places orders and cancels pending orders. No method takes a tenant id, so every call works on
 * the caller's own tenant, unlike the operator order and reconciliation services.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Saas;

public interface ITenantBillingAppService : IApplicationService
{
    /// <summary>套餐总览 + 当前权益 + 附加 APP 实际锁定价。</summary>
    Task<TenantBillingOverviewDto> GetOverviewAsync();

    /// <summary>下订单（续费 / 加席位 / 升级套餐）。新增机构 APP 由运营侧下单。</summary>
    Task<SubscriptionOrderDto> PlaceOrderAsync(PlaceSubscriptionOrderDto input);

    /// <summary>我的订单列表（倒序）。</summary>
    Task<List<SubscriptionOrderDto>> GetMyOrdersAsync();

    /// <summary>撤销我名下仍处于「待上传凭证」的订单。</summary>
    Task<SubscriptionOrderDto> CancelMyOrderAsync(Guid id);

    /// <summary>我的对账单（只读）。</summary>
    Task<List<BillingStatementDto>> GetMyStatementsAsync();
}

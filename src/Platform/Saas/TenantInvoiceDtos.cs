/*
 * Tenant-side invoicing: the overview of invoiceable orders and invoice requests, and the submit
 * input.
 */
using System.Collections.Generic;

namespace RenraTia.Platform.Saas;

/// <summary>租户开票总览。</summary>
public class TenantInvoiceOverviewDto
{
    /// <summary>待开票订单。</summary>
    public List<SubscriptionOrderDto> InvoiceableOrders { get; set; } = new();

    /// <summary>发票申请列表。</summary>
    public List<InvoiceRequestDto> Invoices { get; set; } = new();
}

/// <summary>提交开票申请入参。</summary>
public class SubmitInvoiceRequestDto
{
}

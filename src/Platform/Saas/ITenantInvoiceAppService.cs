/*
 * Declares the tenant-side invoicing service. It reads invoiceable orders, invoice requests and
 * title settings, and submits and withdraws the caller's invoice requests. It also streams back,
 * by request id, either the issued invoice file or the source billing file.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenraTia.Platform.Saas;

public interface ITenantInvoiceAppService : IApplicationService
{
    /// <summary>待开票订单 + 发票列表 + 抬头配置。</summary>
    Task<TenantInvoiceOverviewDto> GetOverviewAsync();

    /// <summary>仅待开票订单（列表）。</summary>
    Task<TenantInvoiceOverviewDto> GetInvoiceableOrdersAsync();

    /// <summary>提交开票申请。</summary>
    Task<InvoiceRequestDto> SubmitAsync(SubmitInvoiceRequestDto input);

    /// <summary>撤回我的开票申请。</summary>
    Task<InvoiceRequestDto> CancelMyAsync(Guid id);

    /// <summary>下载我的发票文件。</summary>
    Task<IRemoteStreamContent> DownloadMyInvoiceFileAsync(Guid id);

    /// <summary>下载我申请关联的账单文件（订单凭证 / 对账单）。</summary>
    Task<IRemoteStreamContent> DownloadMySourceFileAsync(Guid id);
}

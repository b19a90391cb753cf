using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenraTia.Platform.Saas;

/// <summary>发票管理服务（管理端，仅 host 管理员有权）</summary>
public interface IInvoiceAppService : IApplicationService
{
    /// <summary>分页查询发票申请</summary>
    Task<PagedResultDto<InvoiceRequestDto>> GetListAsync(GetInvoiceRequestsInput input);

    /// <summary>查询单条发票申请详情</summary>
    Task<InvoiceRequestDto> GetAsync(Guid id);

    /// <summary>按申请状态统计数量（待审核 / 已审核 / 已开票 / 驳回）</summary>
    Task<InvoiceStatsDto> GetStatsAsync();

    /// <summary>审核通过发票申请，付款凭证自动通过校验</summary>
    Task<InvoiceRequestDto> ApproveAsync(Guid id, ApproveInvoiceRequestDto input);

    /// <summary>驳回发票申请</summary>
    Task<InvoiceRequestDto> RejectAsync(Guid id, RejectInvoiceRequestDto input);

    /// <summary>开具发票（上传发票文件，状态必须为已审核）</summary>
    Task<InvoiceRequestDto> IssueAsync(Guid id, IssueInvoiceRequestDto input);

    /// <summary>下载已开具的发票文件（直接读取当前域的加密文件服务）</summary>
    Task<IRemoteStreamContent> DownloadInvoiceFileAsync(Guid id);

    /// <summary>下载租户申请时上传的付款凭证；OCR 自动创建的申请没有凭证文件</summary>
    Task<IRemoteStreamContent> DownloadSourceFileAsync(Guid id);
}

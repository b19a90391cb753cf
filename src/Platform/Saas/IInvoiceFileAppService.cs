using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenraTia.Platform.Saas;

/// <summary>发票凭证文件（图片/PDF）服务：上传占位 → 业务单关联 → 加密存储</summary>
public interface IInvoiceFileAppService : IApplicationService
{
    /// <summary>上传一张图片或 PDF，返回新建的发票文件占位对象</summary>
    Task<InvoiceFileDto> UploadAsync(IRemoteStreamContent file);

    /// <summary>
    /// 按 <see cref="InvoiceFileDto.Id"/> 下载凭证明文（附件流式下载）。
    /// 无权限/记录不存在 → 404。
    /// </summary>
    Task<IRemoteStreamContent> GetDownloadAsync(Guid id);
}

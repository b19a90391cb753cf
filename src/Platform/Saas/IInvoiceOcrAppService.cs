/*
 * Invoice OCR contract: recognize an uploaded image, fetch plan and add-on options with their
 * amounts, and list recent recognitions. maxResultCount on the log query defaults to 10.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenraTia.Platform.Saas;

public interface IInvoiceOcrAppService : IApplicationService
{
    /// <summary>对上传的凭证图片做 OCR 识别（仅宿主管理员）。</summary>
    Task<InvoiceOcrResultDto> RecognizeAsync(IRemoteStreamContent file);

    /// <summary>套餐 / 增值包下拉（复用 SaaS 版本表的 Pay，金额取售价 Pay）。</summary>
    Task<InvoiceOcrOptionsDto> GetOptionsAsync();

    /// <summary>最近识别历史（仅宿主管理员）。</summary>
    Task<List<InvoiceOcrLogDto>> GetRecentLogsAsync(int maxResultCount = 10);
}

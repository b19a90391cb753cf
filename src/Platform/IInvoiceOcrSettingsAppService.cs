/*
 * Reads and saves OCR gateway settings; ProbeGatewayAsync checks the gateway and returns a result
 * DTO.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface IInvoiceOcrSettingsAppService : IApplicationService
{
    Task<InvoiceOcrSettingsDto> GetAsync();

    Task SetAsync(SaveInvoiceOcrSettingsDto input);

    Task<InvoiceOcrProbeResultDto> ProbeGatewayAsync();
}

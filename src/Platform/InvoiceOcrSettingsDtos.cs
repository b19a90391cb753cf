/*
 * OCR gateway settings: a read DTO, a save DTO and the result of a gateway probe.
 */
namespace RenraTia.Platform;

/// <summary>发票 OCR 网关配置 DTO。</summary>
public class InvoiceOcrSettingsDto
{
}

/// <summary>保存发票 OCR 网关配置入参。</summary>
public class SaveInvoiceOcrSettingsDto
{
}

/// <summary>OCR 网关探测结果 DTO。</summary>
public class InvoiceOcrProbeResultDto
{
}

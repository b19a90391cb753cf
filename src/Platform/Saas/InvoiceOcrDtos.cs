/*
 * Invoice OCR: one recognition result, the plan and add-on options (edition rows, whose Pay is the
 * amount), and one entry of the recent recognition log.
 */
using System.Collections.Generic;

namespace RenraTia.Platform.Saas;

/// <summary>OCR 识别结果。</summary>
public class InvoiceOcrResultDto
{
}

/// <summary>套餐 / 增值包下拉选项。</summary>
public class InvoiceOcrOptionsDto
{
    /// <summary>套餐。</summary>
    public List<TenantEditionDto> Plans { get; set; } = new();

    /// <summary>增值包。</summary>
    public List<TenantEditionDto> AddOns { get; set; } = new();
}

/// <summary>识别历史记录。</summary>
public class InvoiceOcrLogDto
{
}

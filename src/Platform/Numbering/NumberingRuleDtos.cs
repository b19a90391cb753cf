/*
 * Numbering rule DTOs: rules keyed by BizCode, a save input that carries the whole rule list, and
 * a preview of the next number that does not reserve it.
 */
using System.Collections.Generic;

namespace RenraTia.Platform.Numbering;

/// <summary>编号规则 DTO。</summary>
public class NumberingRuleDto
{
    public string? BizCode { get; set; }

    /// <summary>队列剩余编号（供复用查询）。</summary>
    public List<string> QueuedNumbers { get; set; } = new();
}

/// <summary>保存编号规则表入参。</summary>
public class SaveNumberingRulesDto
{
    public List<NumberingRuleDto> Rules { get; set; } = new();
}

/// <summary>编号预览 DTO（不占号）。</summary>
public class NumberingPreviewDto
{
    public string? BizCode { get; set; }

    /// <summary>下次生成的编号。</summary>
    public string? NextNumber { get; set; }
}

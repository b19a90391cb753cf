/*
 * Numbering rule contract: the whole rule table is read and saved as one list, and PreviewAsync
 * shows the next number for one bizCode without reserving it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Numbering;

public interface INumberingRuleAppService : IApplicationService
{
    /// <summary>读取编号规则表（含队列剩余编号、供复用查询）。</summary>
    Task<List<NumberingRuleDto>> GetListAsync();

    /// <summary>保存编号规则表（逐条编辑）。</summary>
    Task SaveAsync(SaveNumberingRulesDto input);

    /// <summary>预览指定规则下次生成的编号（不占号）。</summary>
    Task<NumberingPreviewDto> PreviewAsync(string bizCode);
}

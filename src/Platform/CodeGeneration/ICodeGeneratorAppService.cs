/*
 * Code generation contract in call order: list known tables, read one table's metadata by name,
 * then generate code from the chosen options. Each step returns a DTO.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.CodeGeneration;

public interface ICodeGeneratorAppService : IApplicationService
{
    /// <summary>已知业务表清单（教育模块领域边界）。</summary>
    Task<ListResultDto<TableSummaryDto>> GetTablesAsync();

    /// <summary>表元数据详情（本地源码反射，含 SQL 类型与 C# 映射类型）。</summary>
    Task<TableDetailDto> GetTableAsync(string tableName);

    /// <summary>按生成范围开关生成代码（返回实体源码 + ABP Suite 风格工程布局）。</summary>
    Task<GeneratedResultDto> GenerateAsync(GenerateCodeInput input);
}

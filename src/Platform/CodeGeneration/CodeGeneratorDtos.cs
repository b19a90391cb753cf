/*
 * DTOs for the code generator: the table list, one table's metadata, the generation request and
 * the generated source it returns.
 */
namespace RenraTia.Platform.CodeGeneration;

/// <summary>业务表清单项 DTO。</summary>
public class TableSummaryDto
{
    /// <summary>
    /// The same TableName property also appears on the detail and the generation input.
    /// </summary>
    public string? TableName { get; set; }
}

/// <summary>表元数据详情 DTO。</summary>
public class TableDetailDto
{
    public string? TableName { get; set; }
}

/// <summary>生成代码入参。</summary>
public class GenerateCodeInput
{
    public string? TableName { get; set; }
}

/// <summary>代码生成结果 DTO。</summary>
public class GeneratedResultDto
{
    /// <summary>实体源码。</summary>
    public string? EntitySource { get; set; }
}

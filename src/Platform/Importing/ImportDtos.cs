using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Importing;

/// <summary>导入场景 DTO。</summary>
public class ImportSceneDto
{
    /// <summary>场景名。</summary>
    public string? Name { get; set; }
}

/// <summary>导入会话 DTO。</summary>
public class ImportSessionDto : EntityDto<Guid>
{
    /// <summary>场景名。</summary>
    public string? Scene { get; set; }
}

/// <summary>导入会话分页查询入参。</summary>
public class GetImportSessionsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>导入会话的行校验结果。</summary>
public class ImportSessionRowDto
{
}

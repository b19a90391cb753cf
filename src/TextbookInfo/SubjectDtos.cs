/*
 * Subjects keyed by int: read view, filter input, create/update inputs and Excel export.
 */
using Volo.Abp.Application.Dtos;

namespace RenraTia.TextbookInfo;

/// <summary>学科 DTO。</summary>
public class SubjectDto : EntityDto<int>
{
}

/// <summary>学科分页查询入参（也用于按筛选删除）。</summary>
public class GetSubjectsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新增学科入参。</summary>
public class SubjectCreateDto
{
}

/// <summary>更新学科入参。</summary>
public class SubjectUpdateDto
{
}

/// <summary>学科 Excel 导出入参。</summary>
public class SubjectExcelDownloadDto
{
}

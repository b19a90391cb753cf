/*
 * Publishing houses keyed by int: read view, filter input, create/update inputs and Excel export.
 */
using Volo.Abp.Application.Dtos;

namespace RenraTia.TextbookInfo;

/// <summary>出版社 DTO。</summary>
public class PublishingHouseDto : EntityDto<int>
{
}

/// <summary>出版社分页查询入参（也用于按筛选删除）。</summary>
public class GetPublishingHousesInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新增出版社入参。</summary>
public class PublishingHouseCreateDto
{
}

/// <summary>更新出版社入参。</summary>
public class PublishingHouseUpdateDto
{
}

/// <summary>出版社 Excel 导出入参。</summary>
public class PublishingHouseExcelDownloadDto
{
}

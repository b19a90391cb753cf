/*
 * Textbooks keyed by int. TextbookWithNavigationPropertiesDto pairs a textbook with its subject
 * and publishing house.
 */
using Volo.Abp.Application.Dtos;

namespace RenraTia.TextbookInfo;

/// <summary>教材 DTO。</summary>
public class TextbookDto : EntityDto<int>
{
}

/// <summary>教材分页查询入参（也用于按筛选删除）。</summary>
public class GetTextbooksInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新增教材入参。</summary>
public class TextbookCreateDto
{
}

/// <summary>更新教材入参。</summary>
public class TextbookUpdateDto
{
}

/// <summary>教材 Excel 导出入参。</summary>
public class TextbookExcelDownloadDto
{
}

/// <summary>教材及其导航属性。</summary>
public class TextbookWithNavigationPropertiesDto
{
    public TextbookDto Textbook { get; set; } = new TextbookDto();
    public SubjectDto? Subject { get; set; }
    public PublishingHouseDto? PublishingHouse { get; set; }
}

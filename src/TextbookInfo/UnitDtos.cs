/*
 * Units keyed by int. UnitWithNavigationPropertiesDto pairs a unit with its volume, textbook and
 * subject; CreateUnitsBatchInput inserts consecutive units by start and end number.
 */
using Volo.Abp.Application.Dtos;

namespace RenraTia.TextbookInfo;

/// <summary>单元 DTO。</summary>
public class UnitDto : EntityDto<int>
{
}

/// <summary>单元分页查询入参（也用于按筛选删除）。</summary>
public class GetUnitsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新增单元入参。</summary>
public class UnitCreateDto
{
}

/// <summary>更新单元入参。</summary>
public class UnitUpdateDto
{
}

/// <summary>单元 Excel 导出入参。</summary>
public class UnitExcelDownloadDto
{
}

/// <summary>单元及其导航属性。</summary>
public class UnitWithNavigationPropertiesDto
{
    public UnitDto Unit { get; set; } = new UnitDto();
    public VolumeDto? Volume { get; set; }
    public TextbookDto? Textbook { get; set; }
    public SubjectDto? Subject { get; set; }
}

/// <summary>连续插入单元入参（起止单元号）。</summary>
public class CreateUnitsBatchInput
{
    public int StartUnitNumber { get; set; }
    public int EndUnitNumber { get; set; }
}

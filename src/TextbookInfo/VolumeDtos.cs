/*
 * Volumes keyed by int. VolumeWithNavigationPropertiesDto pairs a volume with its textbook and
 * subject.
 */
using Volo.Abp.Application.Dtos;

namespace RenraTia.TextbookInfo;

/// <summary>卷 DTO。</summary>
public class VolumeDto : EntityDto<int>
{
}

/// <summary>卷分页查询入参（也用于按筛选删除）。</summary>
public class GetVolumesInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新增卷入参。</summary>
public class VolumeCreateDto
{
}

/// <summary>更新卷入参。</summary>
public class VolumeUpdateDto
{
}

/// <summary>卷 Excel 导出入参。</summary>
public class VolumeExcelDownloadDto
{
}

/// <summary>卷及其导航属性。</summary>
public class VolumeWithNavigationPropertiesDto
{
    public VolumeDto Volume { get; set; } = new VolumeDto();
    public TextbookDto? Textbook { get; set; }
    public SubjectDto? Subject { get; set; }
}

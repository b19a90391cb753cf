/*
 * Declares unit management keyed by int, in the same upload, list, CRUD, export and delete shape
 * as textbooks and volumes. It adds lookups for volumes, textbooks and subjects, a cover image
 * stream, and a batch call that inserts consecutive units and returns an int.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using RenraTia.Shared;

namespace RenraTia.TextbookInfo;

public interface IUnitsAppService : Volo.Abp.Application.Services.IApplicationService
{
    Task<IRemoteStreamContent> GetFileAsync(GetFileInput input);

    Task<AppFileDescriptorDto> UploadFileAsync(IRemoteStreamContent input);

    Task<PagedResultDto<UnitWithNavigationPropertiesDto>> GetListAsync(GetUnitsInput input);

    /// <summary>
    /// Returns the unit with its navigation properties; GetAsync returns the plain UnitDto.
    /// </summary>
    Task<UnitWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(int id);
    Task<UnitDto> GetAsync(int id);

    Task<PagedResultDto<LookupDto<int>>> GetVolumeLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<int>>> GetTextbookLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<int>>> GetSubjectLookupAsync(LookupRequestDto input);
    Task DeleteAsync(int id);


    Task<UnitDto> CreateAsync(UnitCreateDto input);

    Task<UnitDto> UpdateAsync(int id, UnitUpdateDto input);
    
    Task<IRemoteStreamContent> GetListAsExcelFileAsync(UnitExcelDownloadDto input);

    /// <summary>
    /// Deletes the listed unit ids in one call, beside single deletion and the filter-wide
    /// DeleteAllAsync.
    /// </summary>
    Task DeleteByIdsAsync(List<int> unitIds);

    Task DeleteAllAsync(GetUnitsInput input);

    Task<DownloadTokenResultDto> GetDownloadTokenAsync();

    /// <summary>连续插入单元（按起止单元号）。</summary>
    Task<int> CreateBatchAsync(CreateUnitsBatchInput input);

    Task<IRemoteStreamContent> GetCoverImageAsync(int id);
}

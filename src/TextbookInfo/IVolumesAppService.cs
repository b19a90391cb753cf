/*
 * Declares volume management keyed by int: file upload and download, a paged list with navigation
 * properties, and lookups for textbooks and subjects. It also covers CRUD, Excel export, deletion
 * by id, by id list or by filter, a download token, and a cover image stream.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using RenraTia.Shared;

namespace RenraTia.TextbookInfo;

public interface IVolumesAppService : Volo.Abp.Application.Services.IApplicationService
{
    Task<IRemoteStreamContent> GetFileAsync(GetFileInput input);

    Task<AppFileDescriptorDto> UploadFileAsync(IRemoteStreamContent input);

    Task<PagedResultDto<VolumeWithNavigationPropertiesDto>> GetListAsync(GetVolumesInput input);

    /// <summary>
    /// Returns the volume with its navigation properties; GetAsync returns the plain VolumeDto.
    /// </summary>
    Task<VolumeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(int id);
    Task<VolumeDto> GetAsync(int id);

    Task<PagedResultDto<LookupDto<int>>> GetTextbookLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<int>>> GetSubjectLookupAsync(LookupRequestDto input);
    Task DeleteAsync(int id);


    Task<VolumeDto> CreateAsync(VolumeCreateDto input);

    Task<VolumeDto> UpdateAsync(int id, VolumeUpdateDto input);
    
    Task<IRemoteStreamContent> GetListAsExcelFileAsync(VolumeExcelDownloadDto input);

    Task DeleteByIdsAsync(List<int> volumeIds);

    Task DeleteAllAsync(GetVolumesInput input);

    Task<DownloadTokenResultDto> GetDownloadTokenAsync();

    Task<IRemoteStreamContent> GetCoverImageAsync(int id);
}

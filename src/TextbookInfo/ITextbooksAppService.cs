/*
 * Declares textbook management keyed by int: file upload and download, a paged list joined with
 * navigation properties, and lookups for subjects and publishing houses. It also covers CRUD,
 * Excel export, deletion by id, by id list or by filter, a download token, and a cover image
 * stream.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using RenraTia.Shared;

namespace RenraTia.TextbookInfo;

public interface ITextbooksAppService : Volo.Abp.Application.Services.IApplicationService
{
    Task<IRemoteStreamContent> GetFileAsync(GetFileInput input);

    /// <summary>
    /// Takes the raw stream and returns an AppFileDescriptorDto rather than a textbook.
    /// </summary>
    Task<AppFileDescriptorDto> UploadFileAsync(IRemoteStreamContent input);

    Task<PagedResultDto<TextbookWithNavigationPropertiesDto>> GetListAsync(GetTextbooksInput input);

    /// <summary>
    /// Returns the textbook with its navigation properties, while GetAsync below returns the plain
    /// TextbookDto.
    /// </summary>
    Task<TextbookWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(int id);
    Task<TextbookDto> GetAsync(int id);

    Task<PagedResultDto<LookupDto<int>>> GetSubjectLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<int>>> GetPublishingHouseLookupAsync(LookupRequestDto input);
    Task DeleteAsync(int id);


    Task<TextbookDto> CreateAsync(TextbookCreateDto input);

    Task<TextbookDto> UpdateAsync(int id, TextbookUpdateDto input);
    
    Task<IRemoteStreamContent> GetListAsExcelFileAsync(TextbookExcelDownloadDto input);

    Task DeleteByIdsAsync(List<int> textbookIds);

    Task DeleteAllAsync(GetTextbooksInput input);

    Task<DownloadTokenResultDto> GetDownloadTokenAsync();

    Task<IRemoteStreamContent> GetCoverImageAsync(int id);
}

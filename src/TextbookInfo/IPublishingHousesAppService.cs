/*
 * Declares CRUD for publishing houses keyed by int. It supports single, selected-id and
 * filter-wide deletion, an Excel export streamed as IRemoteStreamContent, a download token call,
 * and a paged int lookup for pickers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using RenraTia.Shared;

namespace RenraTia.TextbookInfo;

public interface IPublishingHousesAppService : Volo.Abp.Application.Services.IApplicationService
{
    Task<PagedResultDto<PublishingHouseDto>> GetListAsync(GetPublishingHousesInput input);

    Task<PublishingHouseDto> GetAsync(int id);

    Task DeleteAsync(int id);


    Task<PublishingHouseDto> CreateAsync(PublishingHouseCreateDto input);

    Task<PublishingHouseDto> UpdateAsync(int id, PublishingHouseUpdateDto input);
    
    Task<IRemoteStreamContent> GetListAsExcelFileAsync(PublishingHouseExcelDownloadDto input);

    Task DeleteByIdsAsync(List<int> publishingHouseIds);

    /// <summary>
    /// Takes the same filter input type as GetListAsync.
    /// </summary>
    Task DeleteAllAsync(GetPublishingHousesInput input);

    Task<DownloadTokenResultDto> GetDownloadTokenAsync();

    Task<PagedResultDto<LookupDto<int>>> GetPublishingHouseLookupAsync(LookupRequestDto input);
}

/*
 * Declares CRUD for subjects keyed by int, in the same shape as the publishing house service:
 * paged list, single, selected-id and filter-wide deletion, Excel export as a stream, and a
 * download token call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using RenraTia.Shared;

namespace RenraTia.TextbookInfo;

public interface ISubjectsAppService : Volo.Abp.Application.Services.IApplicationService
{
    Task<PagedResultDto<SubjectDto>> GetListAsync(GetSubjectsInput input);

    Task<SubjectDto> GetAsync(int id);

    Task DeleteAsync(int id);


    Task<SubjectDto> CreateAsync(SubjectCreateDto input);

    Task<SubjectDto> UpdateAsync(int id, SubjectUpdateDto input);
    
    Task<IRemoteStreamContent> GetListAsExcelFileAsync(SubjectExcelDownloadDto input);

    Task DeleteByIdsAsync(List<int> subjectIds);

    Task DeleteAllAsync(GetSubjectsInput input);

    Task<DownloadTokenResultDto> GetDownloadTokenAsync();
}

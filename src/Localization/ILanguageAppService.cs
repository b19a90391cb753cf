/*
 * Language contract: the full list comes back unpaged, and create and update take separate input
 * types, so the editable fields can differ between them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Localization;

public interface ILanguageAppService : IApplicationService
{
    Task<List<LanguageDto>> GetListAsync();
    Task<LanguageDto> CreateAsync(CreateLanguageInput input);
    Task<LanguageDto> UpdateAsync(System.Guid id, UpdateLanguageInput input);
    Task DeleteAsync(System.Guid id);
}

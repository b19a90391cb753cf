/*
 * Declares saved views grouped by an optional page key, with save, delete and marking one view as
 * the default by id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.SavedViews;

public interface ISavedViewAppService : IApplicationService
{
    Task<List<SavedViewDto>> GetListAsync(string? pageKey);

    Task<SavedViewDto> SaveAsync(SaveSavedViewDto input);

    Task DeleteAsync(Guid id);

    Task SetDefaultAsync(Guid id);
}

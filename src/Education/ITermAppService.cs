/*
 * Term contract: paged listing, reading by id, create and update from one SaveTermInput, delete,
 * and two state changes that each return the updated term.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Education;

public interface ITermAppService : IApplicationService
{
    Task<PagedResultDto<TermDto>> GetListAsync(GetTermsInput input);

    Task<TermDto> GetAsync(Guid id);

    Task<TermDto> CreateAsync(SaveTermInput input);

    Task<TermDto> UpdateAsync(Guid id, SaveTermInput input);

    Task DeleteAsync(Guid id);

    Task<TermDto> ActivateAsync(Guid id);

    Task<TermDto> ArchiveAsync(Guid id);

    /// <summary>
    /// Returns a plain list rather than a paged result, unlike GetListAsync.
    /// </summary>
    Task<List<TermDto>> GetLookupAsync();
}

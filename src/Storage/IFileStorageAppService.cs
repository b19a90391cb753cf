/*
 * Declares file storage administration: an overview, a health check per blob backend, and a
 * migration run driven by MigrateFileStorageInput.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Storage;

public interface IFileStorageAppService : IApplicationService
{
    Task<FileStorageOverviewDto> GetOverviewAsync();

    Task<List<BlobBackendHealth>> CheckHealthAsync();

    Task<MigrateFileStorageResultDto> MigrateAsync(MigrateFileStorageInput input);
}

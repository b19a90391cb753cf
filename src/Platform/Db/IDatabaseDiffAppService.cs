/*
 * Exposes the schema comparison as an application service that takes no parameters.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Db;

public interface IDatabaseDiffAppService : IApplicationService
{
    Task<DatabaseDiffDto> CompareAsync();
}

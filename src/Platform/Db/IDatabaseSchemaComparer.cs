/*
 * Same comparison signature as the diff service, declared as a plain interface rather than an
 * application service.
 */
using System.Threading.Tasks;

namespace RenraTia.Platform.Db;

public interface IDatabaseSchemaComparer
{
    Task<DatabaseDiffDto> CompareAsync();
}

/*
 * Reads and saves field security rules as one set; no call takes a rule id.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Security;

public interface IFieldSecurityRuleAppService : IApplicationService
{
    Task<FieldSecurityRulesDto> GetAsync();
    Task SaveAsync(SaveFieldSecurityRulesDto input);
}

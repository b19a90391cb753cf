/*
 * Reads and updates UI preferences as one UiPreferenceDto, which the update both takes and
 * returns.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.UI;

public interface IUiPreferenceAppService : IApplicationService
{
    Task<UiPreferenceDto> GetAsync();
    Task<UiPreferenceDto> UpdateAsync(UiPreferenceDto input);
}

/*
 * Declares two-factor sign-in management for the caller: check status, start setup, enable only
 * after a code is verified, and disable, plus an admin reset for another user by id.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace RenraTia.Security;

public interface ITwoFactorAppService : IApplicationService
{
    Task<TwoFactorStatusDto> GetStatusAsync();

    /// <summary>起始绑定：生成新密钥并返回二维码，但尚未生效。</summary>
    Task<TwoFactorSetupDto> GetSetupAsync();

    /// <summary>校验验证码无误后才真正开启，一次性返回恢复码。</summary>
    Task<TwoFactorEnabledDto> EnableAsync(EnableTwoFactorInput input);

    Task DisableAsync(DisableTwoFactorInput input);

    /// <summary>管理员兜底：无论本人是否启用都直接关闭非强制账密双因素。</summary>
    Task ResetForUserAsync(System.Guid userId);
}

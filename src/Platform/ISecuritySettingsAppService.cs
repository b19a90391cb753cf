/*
 * Three get and set pairs: login captcha mode, password policy and two-factor policy. Captcha mode
 * and two-factor policy are passed as plain int codes, so the types do not limit them to the
 * listed values.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface ISecuritySettingsAppService : IApplicationService
{
    /// <summary>读取匿名登录验证码模式（1=永不出现 / 2=失败可见（默认）/ 3=总是可见 / 4=带随机问题的失败可见）。</summary>
    Task<int> GetLoginCaptchaModeAsync();

    /// <summary>设置匿名登录验证码模式（1/2/3/4），立即生效。</summary>
    Task SetLoginCaptchaModeAsync(int mode);

    /// <summary>读取登录口令强度策略（长度/复杂度/历史/过期）。</summary>
    Task<PasswordPolicyDto> GetPasswordPolicyAsync();

    /// <summary>设置登录口令强度策略，立即生效。</summary>
    Task SetPasswordPolicyAsync(PasswordPolicyDto input);

    /// <summary>读取两步验证策略（0=可选 / 1=强制全员 / 2=按角色强制）。</summary>
    Task<int> GetTwoFactorPolicyAsync();

    /// <summary>设置两步验证策略（0/1/2），立即生效。</summary>
    Task SetTwoFactorPolicyAsync(int policy);
}

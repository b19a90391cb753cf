/*
 * SMS settings contract: read, save and a test send. GetAsync and SaveAsync use different DTOs, so
 * a saved secret is not returned by a read.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface ISmsSettingsAppService : IApplicationService
{
    /// <summary>读当前短信平台配置（secret 不回显）。</summary>
    Task<SmsSettingsDto> GetAsync();

    /// <summary>保存短信平台配置，立即生效。</summary>
    Task SaveAsync(SaveSmsSettingsDto input);

    /// <summary>测试发送（单手机号 + 验证码变量）。</summary>
    Task<SmsTestSendResultDto> SendTestAsync(SmsTestSendDto input);
}

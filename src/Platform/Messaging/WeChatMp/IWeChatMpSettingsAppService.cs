/*
 * WeChat Official Account credential contract: read and save settings, fetch the template list
 * from WeChat, and send one template message as a test. Because fetching templates uses the saved
 * credentials, it also serves as a credential check.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Messaging.WeChatMp;

public interface IWeChatMpSettingsAppService : IApplicationService
{
    /// <summary>读当前凭据配置（Secret 不回显）。</summary>
    Task<WeChatMpSettingsDto> GetAsync();

    /// <summary>保存凭据配置（Secret/EncodingAESKey 留空则保留原值）。</summary>
    Task<WeChatMpSettingsDto> SaveAsync(SaveWeChatMpSettingsDto input);

    /// <summary>微信侧已添加的模板列表（验证凭据 + 拉模板）。</summary>
    Task<List<WeChatMpTemplateDto>> GetTemplatesAsync();

    /// <summary>发送一条模板消息到指定 OpenId 并返回结果（用于验证码流程接入测试）。</summary>
    Task<WeChatMpTestSendResultDto> SendTestAsync(WeChatMpTestSendDto input);
}

/*
 * WeChat official account settings: the read view, a save input whose blank Secret and
 * EncodingAESKey keep the stored values, the templates on the WeChat side, and a test send with
 * its result.
 */
namespace RenraTia.Platform.Messaging.WeChatMp;

/// <summary>微信公众号凭据配置 DTO（Secret 不回显）。</summary>
public class WeChatMpSettingsDto
{
}

/// <summary>保存微信公众号凭据入参。</summary>
public class SaveWeChatMpSettingsDto
{
    /// <summary>留空则保留原值。</summary>
    public string? Secret { get; set; }

    /// <summary>留空则保留原值。</summary>
    public string? EncodingAESKey { get; set; }
}

/// <summary>微信侧已添加的模板 DTO。</summary>
public class WeChatMpTemplateDto
{
}

/// <summary>模板消息测试发送入参。</summary>
public class WeChatMpTestSendDto
{
    public string? OpenId { get; set; }
}

/// <summary>模板消息测试发送结果 DTO。</summary>
public class WeChatMpTestSendResultDto
{
}

/*
 * SMS settings DTOs: the read view (no secret), the save input that carries the secret, and a
 * test send with its result.
 */
namespace RenraTia.Platform;

/// <summary>短信平台配置 DTO（secret 不回显）。</summary>
public class SmsSettingsDto
{
}

/// <summary>保存短信平台配置入参。</summary>
public class SaveSmsSettingsDto
{
    public string? Secret { get; set; }
}

/// <summary>测试发送入参。</summary>
public class SmsTestSendDto
{
    /// <summary>手机号。</summary>
    public string? PhoneNumber { get; set; }

    /// <summary>验证码变量。</summary>
    public string? Code { get; set; }
}

/// <summary>测试发送结果 DTO。</summary>
public class SmsTestSendResultDto
{
}

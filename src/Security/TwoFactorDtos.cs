/*
 * Two-factor sign-in DTOs: status, setup (new key and QR code), enable with a code and the
 * recovery codes it returns, and disable.
 */
using System.Collections.Generic;

namespace RenraTia.Security;

/// <summary>双因素状态。</summary>
public class TwoFactorStatusDto
{
    /// <summary>本人是否已启用。</summary>
    public bool IsEnabled { get; set; }
}

/// <summary>绑定信息：新密钥与二维码（尚未生效）。</summary>
public class TwoFactorSetupDto
{
    public string? SharedKey { get; set; }
    public string? QrCode { get; set; }
}

/// <summary>开启入参：验证码。</summary>
public class EnableTwoFactorInput
{
    public string? Code { get; set; }
}

/// <summary>开启结果：一次性返回的恢复码。</summary>
public class TwoFactorEnabledDto
{
    public List<string> RecoveryCodes { get; set; } = new List<string>();
}

/// <summary>关闭入参。</summary>
public class DisableTwoFactorInput
{
}

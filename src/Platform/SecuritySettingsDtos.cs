/*
 * Security settings DTOs. Captcha mode and two-factor policy travel as plain ints, so only the
 * password policy has a DTO.
 */
namespace RenraTia.Platform;

/// <summary>登录口令强度策略 DTO。</summary>
public class PasswordPolicyDto
{
    /// <summary>长度。</summary>
    public int MinLength { get; set; }

    /// <summary>复杂度。</summary>
    public bool RequireComplexity { get; set; }

    /// <summary>历史。</summary>
    public int HistoryCount { get; set; }

    /// <summary>过期。</summary>
    public int ExpireDays { get; set; }
}

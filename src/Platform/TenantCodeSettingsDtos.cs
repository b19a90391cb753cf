/*
 * Tenant code rule settings: separate read and save DTOs.
 */
namespace RenraTia.Platform;

/// <summary>租户编码规则配置 DTO。</summary>
public class TenantCodeSettingsDto
{
}

/// <summary>保存租户编码规则配置入参。</summary>
public class SaveTenantCodeSettingsDto
{
}

namespace RenraTia.MultiTenancy;

/// <summary>租户入口类型。</summary>
public enum TenantEntryType
{
}

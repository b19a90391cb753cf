/*
 * Enums for what a content publish batch targets, its status, and each tenant's result.
 */
namespace RenraTia.MultiTenancy;

/// <summary>发布范围类型。</summary>
public enum ContentPublishScopeType
{
    Textbook,
    Subject
}

/// <summary>批次发布状态。</summary>
public enum ContentPublishStatus
{
}

/// <summary>单租户发布结果状态。</summary>
public enum TenantPublishResultStatus
{
    Failed
}

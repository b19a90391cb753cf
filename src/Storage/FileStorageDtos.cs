/*
 * File storage administration: overview, health per blob backend, and migration input/result.
 */
namespace RenraTia.Storage;

/// <summary>文件存储概览。</summary>
public class FileStorageOverviewDto
{
}

/// <summary>单个 Blob 后端的健康检查结果。</summary>
public class BlobBackendHealth
{
    public string? Name { get; set; }
    public bool IsHealthy { get; set; }
}

/// <summary>文件存储迁移入参。</summary>
public class MigrateFileStorageInput
{
}

/// <summary>文件存储迁移结果。</summary>
public class MigrateFileStorageResultDto
{
}

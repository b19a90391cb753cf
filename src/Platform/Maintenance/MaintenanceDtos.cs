namespace RenraTia.Platform.Maintenance;

/// <summary>维护模式状态 DTO。</summary>
public class MaintenanceStateDto
{
    /// <summary>手动开关。</summary>
    public bool IsEnabled { get; set; }

    /// <summary>自动开关。</summary>
    public bool IsAutoEnabled { get; set; }
}

/// <summary>设置维护模式入参。</summary>
public class SetMaintenanceStateDto
{
    /// <summary>手动开关。</summary>
    public bool IsEnabled { get; set; }

    /// <summary>自动开关。</summary>
    public bool IsAutoEnabled { get; set; }
}

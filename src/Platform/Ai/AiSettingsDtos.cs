namespace RenraTia.Platform.Ai;

/// <summary>AI 配置 DTO（GetAsync / SaveAsync 返回）。</summary>
public class AiSettingsDto
{
    /// <summary>ApiKey（脱敏）。</summary>
    public string? ApiKey { get; set; }

    public string? Model { get; set; }
}

/// <summary>保存 AI 配置入参。</summary>
public class SaveAiSettingsDto
{
    /// <summary>留空表示不修改。</summary>
    public string? ApiKey { get; set; }

    public string? Model { get; set; }
}

/// <summary>内置 AI 服务商 DTO。</summary>
public class AiProviderDto
{
}

/// <summary>测试对话入参。</summary>
public class AiChatTestDto
{
    /// <summary>临时换用的模型（留空用当前配置）。</summary>
    public string? Model { get; set; }
}

/// <summary>测试对话结果 DTO。</summary>
public class AiChatTestResultDto
{
}

/// <summary>AI 使用记录 + 统计 DTO。</summary>
public class AiUsageStatsDto
{
}

using System.Collections.Generic;

namespace RenraTia.Platform.Caching;

/// <summary>缓存总览 DTO。</summary>
public class CacheOverviewDto
{
    /// <summary>全部缓存名（未指定缓存名时）。</summary>
    public List<string> CacheNames { get; set; } = new();

    /// <summary>指定缓存的所有 Key。</summary>
    public List<string> Keys { get; set; } = new();
}

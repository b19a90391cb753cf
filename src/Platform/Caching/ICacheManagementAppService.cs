/*
 * Cache administration contract with one read and three clear levels: a single key, one named
 * cache, or all caches. GetAsync with no name lists cache names; with a name it lists that cache's
 * keys.
 */
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Caching;

public interface ICacheManagementAppService : IApplicationService
{
    /// <summary>拿全部缓存名，若指定缓存名则返回该缓存的所有 Key。</summary>
    Task<CacheOverviewDto> GetAsync(string? cacheName = null);

    /// <summary>清除某缓存下的一个 Key（刷新只支持整个缓存，单 Key 可删）。</summary>
    Task ClearKeyAsync(string cacheName, string key);

    /// <summary>清除整个缓存（同时移除本服务建议的 Key 缓存记录）。</summary>
    Task ClearCacheAsync(string cacheName);

    /// <summary>清除所有缓存。</summary>
    Task ClearAllAsync();
}

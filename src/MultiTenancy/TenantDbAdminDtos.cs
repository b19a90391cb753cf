/*
 * Describes the administration of each tenant's own database, and the profile of each tenant. The
 * read shape for a database reports HasPassword and has no field for the password. The password
 * travels only inbound, on the create/update input. Test results and a provisioning report made of
 * ordered steps and entry links describe the outcomes of operations. The profile shapes place
 * declared isolation and domain modes beside derived modes and facts about the database and
 * domains. A detail shape adds switches, audit records and links. Update and cache results compute
 * Success from Error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace RenraTia.MultiTenancy;

/// <summary>租户自有库 DTO（不暴露口令，仅给出 HasPassword）。</summary>
public class TenantDatabaseDto : EntityDto<Guid>
{
    public Guid TenantId { get; set; }
    public string? TenantName { get; set; }
    public string Server { get; set; } = string.Empty;
    public string DatabaseName { get; set; } = string.Empty;
    public int Port { get; set; }
    public string UserName { get; set; } = string.Empty;
    /// <summary>
    /// This flag stands in for the password in read results; the class has no property that holds
    /// the password text.
    /// </summary>
    public bool HasPassword { get; set; }
    public string? ServerGroup { get; set; }
    public TenantDatabaseStatus Status { get; set; }
    public DateTime? LastMigratedAt { get; set; }
    public DateTime? LastHealthCheckAt { get; set; }
    /// <summary>
    /// IsHealthy is nullable, so null, false and true are three separate states; read it together
    /// with LastHealthCheckAt and LastHealthMessage.
    /// </summary>
    public bool? IsHealthy { get; set; }
    public string? LastHealthMessage { get; set; }
    public string? LastError { get; set; }
    public string? LastContentVersion { get; set; }
}

/// <summary>创建/编辑租户库的入参。</summary>
public class CreateUpdateTenantDatabaseDto
{
    public Guid TenantId { get; set; }

    /// <summary>
    /// DatabaseName is the only required field, up to 63 characters. Server, Port, UserName and
    /// Password may all be null, and the code that consumes this input decides how they are filled.
    /// </summary>
    [Required]
    [StringLength(63)]
    public string DatabaseName { get; set; } = string.Empty;

    /// <summary>数据库主机（可空）。</summary>
    [StringLength(255)]
    public string? Server { get; set; }

    /// <summary>端口（可空）。</summary>
    public int? Port { get; set; }

    /// <summary>登录名（可空）。</summary>
    [StringLength(128)]
    public string? UserName { get; set; }

    /// <summary>明文口令（可空）。</summary>
    [StringLength(256)]
    public string? Password { get; set; }

    /// <summary>
    /// ServerGroup is optional and may be at most 64 characters, which matches the ServerGroup
    /// shown on TenantDatabaseDto.
    /// </summary>
    [StringLength(64)]
    public string? ServerGroup { get; set; }
}

/// <summary>测试连接结果。</summary>
public class TenantDatabaseTestResultDto
{
    /// <summary>
    /// Success and Error describe the attempt itself. ServerVersion, DatabaseExists and
    /// LastAppliedMigration add facts about the target server and database, and ElapsedMilliseconds
    /// records the duration.
    /// </summary>
    public bool Success { get; set; }
    public string? Error { get; set; }
    public long ElapsedMilliseconds { get; set; }
    public string? ServerVersion { get; set; }
    public bool DatabaseExists { get; set; }
    public string? LastAppliedMigration { get; set; }
}

/// <summary>一次性开通流程报告 DTO（详细步骤 + 入口链接）。</summary>
public class TenantProvisioningReportDto
{
    public Guid TenantId { get; set; }
    public string? TenantName { get; set; }
    /// <summary>
    /// Success is a stored flag and is not computed from Steps, so it holds whatever value the
    /// producer set.
    /// </summary>
    public bool Success { get; set; }
    public long ElapsedMilliseconds { get; set; }
    /// <summary>
    /// Steps and EntryLinks both start as empty lists, so a new report never has a null collection.
    /// </summary>
    public List<TenantProvisioningStepDto> Steps { get; set; } = new();
    public List<TenantEntryLinkDto> EntryLinks { get; set; } = new();
}

/// <summary>一次性开通流程单步结果 DTO。</summary>
public class TenantProvisioningStepDto
{
    public int Order { get; set; }
    public string Name { get; set; } = string.Empty;
    public bool Success { get; set; }
    /// <summary>
    /// Skipped and Success are independent flags; nothing here stops a skipped step from also
    /// carrying Success true or false.
    /// </summary>
    public bool Skipped { get; set; }
    public string? Message { get; set; }
    public long ElapsedMilliseconds { get; set; }
}

/// <summary>新建并开通租户的入参。</summary>
public class ProvisionNewTenantInput
{
    /// <summary>租户名称。</summary>
    [Required]
    [StringLength(64)]
    public string TenantName { get; set; } = string.Empty;

    /// <summary>显式 Slug（可留空）。</summary>
    [StringLength(30)]
    public string? Slug { get; set; }

    /// <summary>显式数据库名（可留空）。</summary>
    [StringLength(63)]
    public string? DatabaseName { get; set; }

    /// <summary>平台租户标记。默认 false = 学校租户模式。</summary>
    public bool IsPlatformTenant { get; set; }

    /// <summary>是否创建域名绑定，默认 true。</summary>
    public bool CreateDomains { get; set; } = true;
}

/// <summary>租户画像 DTO = 隔离/域名模式 + 库事实 + 域名事实。</summary>
public class TenantProfileDto : EntityDto<Guid>
{
    /// <summary>
    /// Each enum in this class has a paired *Name string meant for display; compare the enum, not
    /// the text, in code. The declared IsolationMode and DomainMode sit beside DerivedIsolationMode
    /// and DerivedDomainMode, and ModesConsistent records whether they agree.
    /// </summary>
    public Guid TenantId { get; set; }
    public string TenantName { get; set; } = string.Empty;

    /// <summary>画像类型。</summary>
    public TenantProfileKind Kind { get; set; }

    /// <summary>UI 友好的画像类型文案（对应 Kind）。</summary>
    public string KindName { get; set; } = string.Empty;

    /// <summary>生命周期状态。</summary>
    public TenantLifecycleStatus LifecycleStatus { get; set; }

    /// <summary>UI 显示用文案（对应 LifecycleStatus）。</summary>
    public string LifecycleName { get; set; } = string.Empty;

    /// <summary>声明隔离模式。</summary>
    public TenantIsolationMode IsolationMode { get; set; }

    /// <summary>UI 显示用文案。</summary>
    public string IsolationModeName { get; set; } = string.Empty;

    /// <summary>声明域名模式。</summary>
    public TenantDomainMode DomainMode { get; set; }

    /// <summary>UI 显示用文案。</summary>
    public string DomainModeName { get; set; } = string.Empty;

    /// <summary>实际生效品牌名。</summary>
    public string EffectiveBrandName { get; set; } = string.Empty;

    /// <summary>品牌名。</summary>
    public string? BrandName { get; set; }
    /// <summary>客户端可用的展示名称。</summary>
    public string? BrandDisplayName { get; set; }
    /// <summary>声明模式与真实绑定拼装的结果是否一致。</summary>
    public bool ModesConsistent { get; set; }
    /// <summary>拼装生效的真实隔离模式。</summary>
    public TenantIsolationMode DerivedIsolationMode { get; set; }
    /// <summary>拼装生效的真实域名模式。</summary>
    public TenantDomainMode DerivedDomainMode { get; set; }

    /// <summary>隔离模式最后一次切换时间。</summary>
    public DateTime? IsolationSwitchedAt { get; set; }

    /// <summary>域名模式最后一次切换时间。</summary>
    public DateTime? DomainSwitchedAt { get; set; }

    /// <summary>画像最近变更时间。</summary>
    public DateTime? LastModificationTime { get; set; }

    /// <summary>数据来源标记。</summary>
    public string? Source { get; set; }

    // ─── 库事实 ───

    /// <summary>库行是否存在。</summary>
    public bool HasDatabaseRow { get; set; }

    /// <summary>库状态；无行时为 null。</summary>
    public TenantDatabaseStatus? DatabaseStatus { get; set; }

    /// <summary>库所在服务器；无库行时为 null。</summary>
    public string? DatabaseServer { get; set; }

    /// <summary>库是否与系统主库同机。</summary>
    public bool IsSameServerAsHost { get; set; }

    // ─── 域名事实 ───

    /// <summary>生效中的域名绑定数。</summary>
    public int ActiveDomainCount { get; set; }

    /// <summary>域名绑定总数（含停用）。</summary>
    public int TotalDomainCount { get; set; }
}

/// <summary>租户画像详情 DTO = 概览 + 品牌开关 + 审计 + 入口链接。</summary>
public class TenantProfileDetailDto : TenantProfileDto
{
    /// <summary>是否仅允许通过绑定域名访问。</summary>
    public bool ForceDomainOnly { get; set; }

    /// <summary>是否隐藏平台品牌。</summary>
    public bool HidePlatformBrand { get; set; }

    /// <summary>是否进入维护模式。</summary>
    public bool MaintenanceMode { get; set; }

    /// <summary>品牌对外生效范围。</summary>
    public TenantBrandScope BrandScope { get; set; }

    /// <summary>已配置的品牌主名称。</summary>
    public string? ConfiguredBrandName { get; set; }

    /// <summary>库宿主，无库行时为空串。</summary>
    public string HostServer { get; set; } = string.Empty;

    /// <summary>最近的动作日志。</summary>
    public List<TenantProfileAuditDto> RecentAudits { get; set; } = new();

    /// <summary>入口链接列表。</summary>
    public List<TenantProfileLinkDto> Links { get; set; } = new();
}

/// <summary>租户画像动作审计 DTO。</summary>
public class TenantProfileAuditDto
{
    /// <summary>
    /// Action and TargetKey name what was acted on. OldValue and NewValue hold the before and after
    /// values as strings, and either may be null.
    /// </summary>
    public DateTime CreationTime { get; set; }
    public string Action { get; set; } = string.Empty;
    public string TargetKey { get; set; } = string.Empty;
    public string? OldValue { get; set; }
    public string? NewValue { get; set; }
    public string Result { get; set; } = string.Empty;
    public string? OperatorName { get; set; }
    public string? IpAddress { get; set; }
    public long ElapsedMs { get; set; }
}

/// <summary>详情页链接 DTO。</summary>
public class TenantProfileLinkDto
{
    /// <summary>
    /// Label is the text to display and Url the target; both start as empty strings, not null.
    /// </summary>
    public string Label { get; set; } = string.Empty;
    public string Url { get; set; } = string.Empty;
}

/// <summary>更新租户画像品牌字段入参。</summary>
public class UpdateTenantProfileInput
{
    /// <summary>
    /// Because ConvertEmptyStringToNull is false, model binding keeps an empty BrandName as "" and
    /// does not turn it into null. The handler can therefore tell an empty value from an absent
    /// one. MaxLength caps the value at 128.
    /// </summary>
    [MaxLength(128)]
    [DisplayFormat(ConvertEmptyStringToNull = false)]
    public string? BrandName { get; set; }

    /// <summary>对外展示名。</summary>
    [MaxLength(128)]
    [DisplayFormat(ConvertEmptyStringToNull = false)]
    public string? BrandDisplayName { get; set; }

    /// <summary>
    /// Each switch is nullable, so a request can carry true, false or no value for each one
    /// independently of the others.
    /// </summary>
    public bool? HidePlatformBrand { get; set; }
    public bool? ForceDomainOnly { get; set; }
    public bool? MaintenanceMode { get; set; }
}

/// <summary>品牌字段更新结果 DTO。</summary>
public class TenantProfileUpdateResultDto
{
    public Guid TenantId { get; set; }

    /// <summary>旧值（可空）。</summary>
    public string? BrandNameBefore { get; set; }

    /// <summary>新值（可空）。</summary>
    public string? BrandNameAfter { get; set; }

    /// <summary>
    /// Same before/after pairing as BrandName, here for the display name.
    /// </summary>
    public string? BrandDisplayNameBefore { get; set; }
    public string? BrandDisplayNameAfter { get; set; }

    /// <summary>是否写过品牌缓存。</summary>
    public bool BrandCacheWritten { get; set; }

    /// <summary>删除的品牌相关缓存 key 数。</summary>
    public int BrandKeysRemoved { get; set; }

    /// <summary>删除的 OpenIddict Token 数。</summary>
    public int OpenIddictKeysRemoved { get; set; }

    /// <summary>是否扫描过 Redis。</summary>
    public bool RedisScanned { get; set; }

    /// <summary>是否写入了审计记录。</summary>
    public bool AuditWritten { get; set; }

    /// <summary>异常信息。</summary>
    public string? Error { get; set; }

    /// <summary>
    /// Success has no setter and is computed on every read. A null Error gives true, and any
    /// message such as "timeout" gives false.
    /// </summary>
    public bool Success => Error == null;
}

/// <summary>租户画像缓存操作结果 DTO。</summary>
public class TenantProfileCacheResultDto
{
    public Guid TenantId { get; set; }
    public string Summary { get; set; } = string.Empty;
    public int BrandKeysRemoved { get; set; }
    public int ProfileKeysRemoved { get; set; }
    public int OpenIddictKeysRemoved { get; set; }
    public bool RedisScanned { get; set; }
    public string? Error { get; set; }
    /// <summary>
    /// The same rule as TenantProfileUpdateResultDto: Success is true exactly when Error is null.
    /// </summary>
    public bool Success => Error == null;
}

/// <summary>租户画像总览卡聚合 DTO。</summary>
public class TenantProfileOverviewDto
{
    /// <summary>租户总数。</summary>
    public int TotalTenants { get; set; }

    /// <summary>已有画像的租户数。</summary>
    public int ProfiledTenants { get; set; }

    /// <summary>画像与真实绑定模式一致的数量。</summary>
    public int ConsistentTenants { get; set; }

    /// <summary>共享模式。</summary>
    public int SharedCount { get; set; }

    /// <summary>专属：与主库同机。</summary>
    public int DedicatedSameServerCount { get; set; }

    /// <summary>专属：独立服务器。</summary>
    public int DedicatedRemoteCount { get; set; }

    /// <summary>域名无生效绑定。</summary>
    public int DomainNoneCount { get; set; }

    /// <summary>仅绑定平台子域入口。</summary>
    public int PlatformSubdomainCount { get; set; }

    /// <summary>绑定任一自维域入口。</summary>
    public int OwnDomainCount { get; set; }
}

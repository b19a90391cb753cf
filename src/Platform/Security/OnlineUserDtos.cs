/*
 * Online users drawn from active sessions, and their paged query filtered by client type.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Security;

/// <summary>在线用户 DTO（基于活跃会话）。</summary>
public class OnlineUserDto : EntityDto<Guid>
{
    /// <summary>客户端类型。</summary>
    public string? Client { get; set; }
}

/// <summary>在线用户分页查询入参。</summary>
public class GetOnlineUsersInput : PagedAndSortedResultRequestDto
{
    /// <summary>按客户端类型筛选。</summary>
    public string? Client { get; set; }
}

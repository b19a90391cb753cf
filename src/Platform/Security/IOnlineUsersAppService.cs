/*
 * Declares the service that pages through currently online users drawn from active sessions, lists
 * the client types used as a filter, and forces a user offline by id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Security;

public interface IOnlineUsersAppService : IApplicationService
{
    /// <summary>查询当前在线用户（基于活跃会话）。</summary>
    Task<PagedResultDto<OnlineUserDto>> GetListAsync(GetOnlineUsersInput input);

    /// <summary>可按客户端端类型筛选的下拉清单。</summary>
    Task<ListResultDto<string>> GetClientsAsync();

    /// <summary>强制注销：吊销该用户全部令牌（Keycloak Logout），并关闭其活跃会话。</summary>
    Task ForceLogoutAsync(Guid id);
}

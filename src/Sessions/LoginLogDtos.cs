/*
 * Login records: LoginLogDto is one record (also used for online sessions, closed by its id);
 * the inputs page them and the summaries report online and stale-close results.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Sessions;

/// <summary>登录记录 DTO。</summary>
public class LoginLogDto : EntityDto<Guid>
{
}

/// <summary>登录日志分页查询入参。</summary>
public class GetLoginLogsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>在线会话分页查询入参。</summary>
public class GetOnlineSessionsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>在线会话汇总。</summary>
public class OnlineSessionSummaryDto
{
}

/// <summary>关闭超时会话的汇总结果。</summary>
public class LoginSessionCloseSummaryDto
{
}

/*
 * Message history contract: paged listing, detail by id, and resend. Resend returns a message log
 * DTO for the new record it creates.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Messaging;

public interface IMessageLogsAppService : IApplicationService
{
    /// <summary>分页查询发送历史（按类型/通道/状态/时间过滤）。</summary>
    Task<PagedResultDto<MessageLogDto>> GetListAsync(GetMessageLogsInput input);

    /// <summary>发送历史详情。</summary>
    Task<MessageLogDto> GetAsync(Guid id);

    /// <summary>按原收件人/模板/变量重发一次（Pending/Failed 均可；重发会新建一条记录）。</summary>
    Task<MessageLogDto> ResendAsync(Guid id);
}

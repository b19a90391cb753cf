/*
 * Read view of one sent message with its recipient, template and variables, plus its paged query.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Messaging;

/// <summary>消息发送历史 DTO。</summary>
public class MessageLogDto : EntityDto<Guid>
{
    /// <summary>收件人。</summary>
    public string? Recipient { get; set; }

    /// <summary>
    /// Not nullable, so an unset value is Guid.Empty, not null.
    /// </summary>
    public Guid TemplateId { get; set; }

    /// <summary>发送用的变量。</summary>
    public Dictionary<string, string> Variables { get; set; } = new();
}

/// <summary>发送历史分页查询入参。</summary>
public class GetMessageLogsInput : PagedAndSortedResultRequestDto
{
}

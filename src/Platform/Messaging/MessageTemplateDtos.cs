/*
 * Message template DTOs: the read view and its paged query, the shared create/edit input, and the
 * inputs and results for preview and test send. Preview and test send each take a variables
 * dictionary that starts empty rather than null, so it can be filled without a null check.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Messaging;

/// <summary>消息模板 DTO。</summary>
public class MessageTemplateDto : EntityDto<Guid>
{
    public string? Name { get; set; }
    public bool IsEnabled { get; set; }
}

/// <summary>消息模板分页查询入参。</summary>
public class GetMessageTemplatesInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Nullable, unlike IsEnabled on the template DTOs, so a query can leave this filter unset.
    /// </summary>
    public bool? IsEnabled { get; set; }
}

/// <summary>新建/编辑消息模板入参。</summary>
public class CreateUpdateMessageTemplateDto
{
    /// <summary>同租户内唯一；编辑时不可改。</summary>
    public string? Name { get; set; }
    /// <summary>
    /// A plain bool, so an input that omits it arrives as false.
    /// </summary>
    public bool IsEnabled { get; set; }
}

/// <summary>模板预览入参。</summary>
public class MessageTemplatePreviewInput
{
    /// <summary>示例变量。</summary>
    public Dictionary<string, string> Variables { get; set; } = new();
}

/// <summary>模板预览结果。</summary>
public class MessageTemplatePreviewResult
{
    /// <summary>渲染结果。</summary>
    public string? Content { get; set; }
}

/// <summary>模板测试发送入参。</summary>
public class SendMessageInput
{
    /// <summary>示例变量。</summary>
    public Dictionary<string, string> Variables { get; set; } = new();
}

/// <summary>测试发送结果 DTO。</summary>
public class SendMessageResultDto
{
}

/*
 * Message template contract: paged listing, reading by id, create, update and delete. A template
 * can be tried in two ways: a render-only preview or a real test send.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform.Messaging;

/// <summary>
/// Create and update share one DTO even though Name is fixed after creation.
/// </summary>
public interface IMessageTemplatesAppService : IApplicationService
{
    /// <summary>分页查询消息模板（按类型/通道/启用状态过滤）。</summary>
    Task<PagedResultDto<MessageTemplateDto>> GetListAsync(GetMessageTemplatesInput input);

    /// <summary>模板详情。</summary>
    Task<MessageTemplateDto> GetAsync(Guid id);

    /// <summary>新建模板（同租户内 Name 唯一）。</summary>
    Task<MessageTemplateDto> CreateAsync(CreateUpdateMessageTemplateDto input);

    /// <summary>编辑模板（Name 不可改）。</summary>
    Task<MessageTemplateDto> UpdateAsync(Guid id, CreateUpdateMessageTemplateDto input);

    /// <summary>
    /// Deletes by id; no call in this contract addresses a template by name.
    /// </summary>
    Task DeleteAsync(Guid id);

    /// <summary>用示例变量渲染模板，返回渲染结果（后端渲染，与发送用同一引擎）。</summary>
    Task<MessageTemplatePreviewResult> PreviewAsync(MessageTemplatePreviewInput input);

    /// <summary>用模板 + 示例变量真实发送一次（管理员测试）。</summary>
    Task<SendMessageResultDto> SendTestAsync(Guid id, SendMessageInput input);
}

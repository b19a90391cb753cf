/*
 * Import contract keyed by scene name. The scene's template is downloaded, and a filled xlsx is
 * uploaded to create a session that is parsed in the background. Sessions and their per-row
 * results are then read back as paged lists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenraTia.Platform.Importing;

/// <summary>
/// GetRowsAsync takes a session id plus standard paging input.
/// </summary>
public interface IImportAppService : IApplicationService
{
    /// <summary>可用的导入场景（各模块注册）。</summary>
    Task<List<ImportSceneDto>> GetScenesAsync();

    /// <summary>分页查询导入会话（按当前用户过滤）。</summary>
    Task<PagedResultDto<ImportSessionDto>> GetSessionsAsync(GetImportSessionsInput input);

    /// <summary>某会话的行校验结果明细。</summary>
    Task<PagedResultDto<ImportSessionRowDto>> GetRowsAsync(Guid sessionId, PagedResultRequestDto input);

    /// <summary>上传 xlsx：校验后创建导入会话（异步解析，关闭页面不丢）。</summary>
    Task<ImportSessionDto> UploadAsync(string scene, IRemoteStreamContent file);

    /// <summary>某场景的统一 Excel 模板（数据字典 + 必填/枚举）。</summary>
    Task<IRemoteStreamContent> DownloadTemplateAsync(string scene);
}

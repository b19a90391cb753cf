/*
 * DTOs shared by the TextbookInfo services: picker lookups, download tokens and uploaded files.
 */
using Volo.Abp.Application.Dtos;

namespace RenraTia.Shared;

/// <summary>下拉选择用的查找行，Id 为行主键。</summary>
public class LookupDto<T> : EntityDto<T>
{
    public string? DisplayName { get; set; }
}

/// <summary>分页查找入参。</summary>
public class LookupRequestDto : PagedResultRequestDto
{
}

/// <summary>下载令牌结果。</summary>
public class DownloadTokenResultDto
{
    public string? Token { get; set; }
}

/// <summary>文件下载入参。</summary>
public class GetFileInput
{
}

/// <summary>上传文件描述。</summary>
public class AppFileDescriptorDto
{
}

using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.OpenApi;

/// <summary>API 客户端 DTO。</summary>
public class ApiClientDto : EntityDto<Guid>
{
    /// <summary>绑定用户的 Email。</summary>
    public string? UserEmail { get; set; }
}

/// <summary>API 客户端分页查询入参。</summary>
public class GetApiClientsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新建/编辑 API 客户端入参。</summary>
public class CreateUpdateApiClientDto
{
    /// <summary>绑定用户的 Email。</summary>
    public string? UserEmail { get; set; }
}

/// <summary>明文密钥 DTO（仅新建/重置时返回一次）。</summary>
public class ApiClientSecretDto
{
    public string? Secret { get; set; }
}

/// <summary>可选用户下拉项。</summary>
public class UserLookupDto
{
    public string? Email { get; set; }
}

using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.OpenApi;

/// <summary>OpenAPI 调用日志 DTO。</summary>
public class ApiCallLogDto
{
}

/// <summary>调用日志分页查询入参。</summary>
public class GetApiCallLogsInput : PagedAndSortedResultRequestDto
{
}

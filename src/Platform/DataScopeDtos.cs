/*
 * Data scope DTOs: DataScopeDto is the read view, GetDataScopesInput pages it and
 * UpdateDataScopeDto changes an existing scope.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>数据权限策略 DTO。</summary>
public class DataScopeDto : EntityDto<Guid>
{
}

/// <summary>数据权限策略分页输入。</summary>
public class GetDataScopesInput : PagedAndSortedResultRequestDto
{
}

/// <summary>修改数据权限策略入参。</summary>
public class UpdateDataScopeDto
{
}

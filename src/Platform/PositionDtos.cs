/*
 * Position dictionary DTOs: the read view, the paged list input and the shared create/update
 * input. A position sits under a department (a top-level organisation node).
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>岗位 DTO。</summary>
public class PositionDto : EntityDto<Guid>
{
    /// <summary>所属部门。</summary>
    public Guid? DepartmentId { get; set; }
    public string? DepartmentName { get; set; }
}

/// <summary>岗位分页输入。</summary>
public class GetPositionsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新建/编辑岗位入参。</summary>
public class CreateUpdatePositionDto
{
    public Guid? DepartmentId { get; set; }
}

/*
 * Organisation tree DTOs: a tree node, the create and rename inputs, members with their assignment
 * time, and the department lookup of top-level nodes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>组织架构节点 DTO。</summary>
public class OrganizationUnitNodeDto : EntityDto<Guid>
{
    /// <summary>上级节点 Id（为空即顶级）。</summary>
    public Guid? ParentId { get; set; }

    /// <summary>编码（不随名称变化）。</summary>
    public string? Code { get; set; }

    public string? Name { get; set; }
}

/// <summary>创建节点入参。</summary>
public class CreateOrganizationUnitDto
{
    /// <summary>为空则建顶级。</summary>
    public Guid? ParentId { get; set; }

    public string? Name { get; set; }
}

/// <summary>重命名节点入参。</summary>
public class UpdateOrganizationUnitDto
{
    public string? Name { get; set; }
}

/// <summary>节点成员 DTO。</summary>
public class OrganizationUnitMemberDto
{
    public Guid UserId { get; set; }

    /// <summary>分配时间。</summary>
    public DateTime AssignedAt { get; set; }
}

/// <summary>节点成员分页输入。</summary>
public class GetOrganizationUnitMembersInput : PagedAndSortedResultRequestDto
{
    /// <summary>节点 Id。</summary>
    public Guid OrganizationUnitId { get; set; }
}

/// <summary>添加成员入参。</summary>
public class OrganizationUnitMemberInput
{
    public Guid UserId { get; set; }
}

/// <summary>部门下拉候选（顶级节点）。</summary>
public class DepartmentLookupDto
{
    public Guid Id { get; set; }
    public string? Name { get; set; }
}

/*
 * Organisation tree contract: the whole tree is read at once, and nodes are created under a parent
 * or at the top level, renamed and deleted. Users are attached to nodes as members. Because
 * deletion is refused while a node has children or references, a subtree has to be removed from
 * the leaves up. The lookup returns top-level nodes only.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

/// <summary>
/// Member calls take the node id; removal also takes the user id, while adding takes an input
/// object instead.
/// </summary>
public interface IOrganizationUnitsAppService : IApplicationService
{
    /// <summary>完整组织架构树。</summary>
    Task<ListResultDto<OrganizationUnitNodeDto>> GetTreeAsync();

    /// <summary>创建子节点（ParentId 为空则建顶级）。</summary>
    Task<OrganizationUnitNodeDto> CreateAsync(CreateOrganizationUnitDto input);

    /// <summary>重命名（编码不随名称变化，历史数据不受影响）。</summary>
    Task<OrganizationUnitNodeDto> RenameAsync(Guid id, UpdateOrganizationUnitDto input);

    /// <summary>删除节点；有子节点、或有挂载/负责人引用时拒绝。</summary>
    Task DeleteAsync(Guid id);

    #region 成员（挂在节点上的用户）

    /// <summary>分页查询节点成员（含分配时间）。</summary>
    Task<PagedResultDto<OrganizationUnitMemberDto>> GetMembersAsync(GetOrganizationUnitMembersInput input);

    /// <summary>给节点加成员。</summary>
    Task AddMemberAsync(Guid id, OrganizationUnitMemberInput input);

    /// <summary>从节点移除成员。</summary>
    Task RemoveMemberAsync(Guid id, Guid userId);

    #endregion

    /// <summary>部门下拉候选（顶级节点）。</summary>
    Task<ListResultDto<DepartmentLookupDto>> GetLookupAsync();
}

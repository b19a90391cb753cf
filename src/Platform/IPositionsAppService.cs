/*
 * Position dictionary contract: paged listing, reading by id, create and update sharing one DTO,
 * and delete. The department list is drawn from top-level organisation nodes, the same
 * DepartmentLookupDto that IOrganizationUnitsAppService.GetLookupAsync returns.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenraTia.Platform;

public interface IPositionsAppService : IApplicationService
{
    /// <summary>分页查询岗位字典。</summary>
    Task<PagedResultDto<PositionDto>> GetListAsync(GetPositionsInput input);

    /// <summary>岗位详情。</summary>
    Task<PositionDto> GetAsync(Guid id);

    /// <summary>新建岗位。</summary>
    Task<PositionDto> CreateAsync(CreateUpdatePositionDto input);

    /// <summary>编辑岗位。</summary>
    Task<PositionDto> UpdateAsync(Guid id, CreateUpdatePositionDto input);

    Task DeleteAsync(Guid id);

    /// <summary>可选部门名称列表（顶级组织节点）。</summary>
    Task<ListResultDto<DepartmentLookupDto>> GetDepartmentsAsync();
}

using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Education;

/// <summary>学期 DTO。</summary>
public class TermDto : EntityDto<Guid>
{
}

/// <summary>学期分页查询入参。</summary>
public class GetTermsInput : PagedAndSortedResultRequestDto
{
}

/// <summary>新建/更新学期入参。</summary>
public class SaveTermInput
{
}

// Stand-in for the package Volo.Abp.Ddd.Application.Contracts (namespace Volo.Abp.Application.Dtos):
// the DTO base classes that the contracts derive from and return, with the members they name.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class EntityDto<TKey>
{
    public TKey Id { get; set; } = default!;
}

public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; set; } = new List<T>();
}

public class PagedResultDto<T> : ListResultDto<T>
{
    public long TotalCount { get; set; }
}

public class PagedResultRequestDto
{
    public int SkipCount { get; set; }

    public int MaxResultCount { get; set; }
}

public class PagedAndSortedResultRequestDto : PagedResultRequestDto
{
    public string? Sorting { get; set; }
}

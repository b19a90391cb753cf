/*
 * File manager DTOs: FileDescriptorDto describes one stored file by its Guid id, and GetFilesInput
 * pages the list.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>文件描述 DTO。</summary>
public class FileDescriptorDto : EntityDto<Guid>
{
}

/// <summary>文件分页输入。</summary>
public class GetFilesInput : PagedAndSortedResultRequestDto
{
}

/*
 * File contract: upload and download pass content as ABP IRemoteStreamContent streams, while
 * listing and delete work on descriptors and Guid ids.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenraTia.Platform;

public interface IFileManagerAppService : IApplicationService
{
    Task<PagedResultDto<FileDescriptorDto>> GetListAsync(GetFilesInput input);

    Task<FileDescriptorDto> UploadAsync(IRemoteStreamContent file);

    Task<IRemoteStreamContent> DownloadAsync(Guid id);

    Task DeleteAsync(Guid id);
}

/*
 * An uploaded invoice proof file (image or PDF), downloaded by its Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Saas;

/// <summary>发票凭证文件占位对象。</summary>
public class InvoiceFileDto : EntityDto<Guid>
{
}

/*
 * Tenant editions (plans): TenantEditionDto is the stored view, CreateUpdateTenantEditionDto the
 * write side. Pay is the sale price that the invoice OCR options reuse as the amount.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Saas;

/// <summary>租户版本（套餐）DTO。</summary>
public class TenantEditionDto : EntityDto<Guid>
{
    /// <summary>售价。</summary>
    public decimal Pay { get; set; }
}

/// <summary>新建/编辑版本入参。</summary>
public class CreateUpdateTenantEditionDto
{
    /// <summary>售价。</summary>
    public decimal Pay { get; set; }
}

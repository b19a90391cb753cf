/*
 * Operator reconciliation: the query shared by the overview and the export, the paged ledger
 * query, the overview, and billing statements with their period month.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform.Saas;

/// <summary>对账查询条件（总览 / 导出）。</summary>
public class ReconciliationQueryDto
{
    public Guid? TenantId { get; set; }
}

/// <summary>对账台账分页查询入参。</summary>
public class GetReconciliationRowsInput : PagedAndSortedResultRequestDto
{
    public Guid? TenantId { get; set; }
}

/// <summary>对账总览（按终端/APP 汇总）。</summary>
public class ReconciliationOverviewDto
{
}

/// <summary>对账单 DTO。</summary>
public class BillingStatementDto
{
    public string PeriodMonth { get; set; } = string.Empty;
}

/// <summary>手动生成对账单入参。</summary>
public class GenerateBillingStatementInput
{
    public string PeriodMonth { get; set; } = string.Empty;
}

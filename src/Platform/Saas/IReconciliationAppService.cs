/*
 * Declares operator reconciliation over subscription orders: a per-terminal summary, paged ledger
 * rows, an Excel export returned as a stream, and billing statements that can be listed or
 * generated for a chosen period.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenraTia.Platform.Saas;

public interface IReconciliationAppService : IApplicationService
{
    /// <summary>对账总览（按终端/APP 汇总）。</summary>
    Task<ReconciliationOverviewDto> GetOverviewAsync(ReconciliationQueryDto input);

    /// <summary>对账台账明细（分页）。</summary>
    Task<PagedResultDto<SubscriptionOrderDto>> GetListAsync(GetReconciliationRowsInput input);

    /// <summary>导出 Excel。</summary>
    Task<IRemoteStreamContent> ExportAsync(ReconciliationQueryDto input);

    /// <summary>
    /// Lists billing statements. periodMonth defaults to null and is the only filter this call
    /// takes.
    /// </summary>
    Task<List<BillingStatementDto>> GetStatementsAsync(string? periodMonth = null);

    /// <summary>手动生成对账单（指定期间口径）。</summary>
    Task<string> GenerateStatementsAsync(GenerateBillingStatementInput input);
}

/*
 * Describes lesson consumption. ConsumptionLogDto is a read-only ledger line with signed deltas
 * and the balances that follow. GetConsumptionLogsInput filters those lines.
 * ConsumptionManualAdjustInput changes one enrollment by hand. ConsumptionSettingsDto reads the
 * rules for deducting, absence, leave, makeup, expiry and low-balance alerts.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Education;

/// <summary>消课流水 DTO（只读）。</summary>
public class ConsumptionLogDto : EntityDto<Guid>
{
    public DateTime CreationTime { get; set; }

    public Guid EnrollmentId { get; set; }
    public Guid StudentId { get; set; }
    public string? StudentName { get; set; }
    public Guid ClassId { get; set; }
    public string? ClassName { get; set; }

    public Guid? LessonId { get; set; }
    public string? LessonNo { get; set; }

    public ConsumptionLogType Type { get; set; }

    /// <summary>
    /// Deltas are signed values in both units, and each is paired with the balance recorded after
    /// the entry.
    /// </summary>
    public int SessionsDelta { get; set; }
    public decimal AmountDelta { get; set; }

    public int BalanceAfterSessions { get; set; }
    public decimal BalanceAfterAmount { get; set; }

    public string? Remark { get; set; }
}

/// <summary>消课流水分页输入。</summary>
public class GetConsumptionLogsInput : PagedAndSortedResultRequestDto
{
    public Guid? EnrollmentId { get; set; }
    public Guid? StudentId { get; set; }
    public Guid? ClassId { get; set; }
    public ConsumptionLogType? Type { get; set; }
    public DateTime? From { get; set; }
    public DateTime? To { get; set; }
}

/// <summary>手工调整消课入参。</summary>
public class ConsumptionManualAdjustInput
{
    /// <summary>
    /// Example: to give back two sessions on a Session-mode enrollment, send SessionsDelta = 2 and
    /// AmountDelta = 0. To deduct 15.50 on an Amount-mode enrollment, send SessionsDelta = 0 and
    /// AmountDelta = -15.50.
    /// </summary>
    public Guid EnrollmentId { get; set; }

    /// <summary>Session 模式增量；负数=扣课时、正数=补课时。Amount 报名传 0。</summary>
    public int SessionsDelta { get; set; }

    /// <summary>Amount 模式增量；负数=扣金额、正数=退金额。Session 报名传 0。</summary>
    public decimal AmountDelta { get; set; }

    public string? Remark { get; set; }
}

/// <summary>消课规则读 DTO。</summary>
public class ConsumptionSettingsDto
{
    public ConsumptionDeductUnitKind DeductUnit { get; set; }
    public int UnitMinutes { get; set; }
    public ConsumptionDeductTimingKind DeductTiming { get; set; }

    public AbsencePolicyKind AbsencePolicy { get; set; }
    public LeavePolicyKind LeavePolicy { get; set; }
    public MakeupPolicyKind MakeupPolicy { get; set; }
    public ExpiryPolicyKind ExpiryPolicy { get; set; }

    /// <summary>
    /// BalanceAlertThreshold is an int, and ManualAdjustRequiresApproval is a single switch read
    /// alongside the policy enums.
    /// </summary>
    public int BalanceAlertThreshold { get; set; }
    public bool ManualAdjustRequiresApproval { get; set; }
}

namespace RenraTia.Education;

/// <summary>计价方式（按次 Session / 按金额 Amount）。</summary>
public enum CourseBillingType
{
    Session,
    Amount
}

/// <summary>开班状态。</summary>
public enum ClassStatus
{
}

namespace RenraTia.Education;

/// <summary>消课流水类型。</summary>
public enum ConsumptionLogType
{
}

/// <summary>扣课单位。</summary>
public enum ConsumptionDeductUnitKind
{
}

/// <summary>扣课时机。</summary>
public enum ConsumptionDeductTimingKind
{
}

/// <summary>缺勤处理策略。</summary>
public enum AbsencePolicyKind
{
}

/// <summary>请假处理策略。</summary>
public enum LeavePolicyKind
{
}

/// <summary>补课处理策略。</summary>
public enum MakeupPolicyKind
{
}

/// <summary>过期处理策略。</summary>
public enum ExpiryPolicyKind
{
}

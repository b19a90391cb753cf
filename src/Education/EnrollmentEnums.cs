/*
 * Enums for enrollments and their orders, payment and refund methods, refund and daily-closing
 * states, teacher pay rates and instructor title and status.
 */
namespace RenraTia.Education;

/// <summary>报名状态。</summary>
public enum EnrollmentStatus
{
}

/// <summary>报名订单状态。</summary>
public enum EnrollmentOrderStatus
{
}

/// <summary>报名订单来源。</summary>
public enum EnrollmentOrderSource
{
}

/// <summary>支付方式。</summary>
public enum EnrollmentPayMethod
{
    /// <summary>
    /// Members have no explicit values, so inserting or reordering members shifts their underlying
    /// ints.
    /// </summary>
    OfflineOther
}

/// <summary>退费方式。</summary>
public enum EnrollmentRefundMode
{
    ByAmount
}

/// <summary>退费状态。</summary>
public enum EnrollmentRefundStatus
{
}

/// <summary>日结状态。</summary>
public enum EnrollmentClosingStatus
{
}

/// <summary>老师薪酬计费方式。</summary>
public enum TeacherPayRateType
{
}

/// <summary>讲师职称。</summary>
public enum InstructorTitle
{
    Assistant
}

/// <summary>讲师状态。</summary>
public enum InstructorStatus
{
}

/*
 * Declares the plain data classes that the education services and their clients exchange, with no
 * behaviour of their own beyond property defaults. Request classes come in two kinds: list queries
 * that derive from ABP's paging request types, and create or command inputs whose optional fields
 * are nullable. Each report result pairs a summary class holding totals with a list of row classes
 * under Items. Collection properties start as empty lists, so a freshly built or deserialised
 * object never holds null there unless null is assigned. No state is shared between the classes,
 * and nothing here requires calls to happen in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Education
{
    /// <summary>
    /// The Id comes from ABP's EntityDto&lt;Guid&gt;. Alongside the student and class ids, it
    /// carries their name and number strings, so a client can display a row from this object alone.
    /// </summary>
    public class EnrollmentDto : EntityDto<Guid>
    {
        /// <summary>
        /// Nullable because of ABP multi-tenancy, where a null tenant id denotes the host side
        /// rather than any tenant.
        /// </summary>
        public Guid? TenantId { get; set; }
        public Guid StudentId { get; set; }
        public string StudentName { get; set; }
        public string StudentNo { get; set; }
        public Guid ClassId { get; set; }
        public string ClassName { get; set; }
        public string ClassNo { get; set; }
        public CourseBillingType BillingType { get; set; }
        /// <summary>
        /// The row always carries both a session pair and an amount pair. Nothing in this class
        /// ties either pair to BillingType, so read BillingType before deciding which pair applies.
        /// </summary>
        public int PurchasedSessions { get; set; }
        public int RemainingSessions { get; set; }
        public decimal PurchasedAmount { get; set; }
        public decimal RemainingAmount { get; set; }
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// ValidFrom is always present but ValidTo may be null, so any date comparison against
        /// ValidTo has to handle null.
        /// </summary>
        public DateTime? ValidTo { get; set; }
        public EnrollmentStatus Status { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// Null until a value is set; the class does not link this field to Status.
        /// </summary>
        public DateTime? ExitTime { get; set; }
        public string Remark { get; set; }
        public DateTime CreationTime { get; set; }
    }

    /// <summary>
    /// SkipCount, MaxResultCount and Sorting come from PagedAndSortedResultRequestDto. Every filter
    /// here is nullable or a string, so a request may send any subset of them.
    /// </summary>
    public class GetEnrollmentsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public Guid? StudentId { get; set; }
        public Guid? ClassId { get; set; }
        public EnrollmentStatus? Status { get; set; }
    }

    public class EnrollInput
    {
        /// <summary>
        /// PurchasedSessions and PurchasedAmount are independently nullable, so a request can send
        /// either one, both or neither.
        /// </summary>
        public int? PurchasedSessions { get; set; }
        public decimal? PurchasedAmount { get; set; }
        public DateTime? ValidTo { get; set; }
        public string OrderNo { get; set; }
        public string Remark { get; set; }
    }

    // ---------- Dashboard / Reports ----------
    public class EducationDashboardDto
    {
        /// <summary>
        /// These two dates bound the week that the Week* counters below describe. The remaining
        /// counters carry no date range of their own.
        /// </summary>
        public DateTime WeekStart { get; set; }
        public DateTime WeekEnd { get; set; }
        public int WeekConsumptionCount { get; set; }
        public int WeekConsumedSessions { get; set; }
        public decimal WeekConsumedAmount { get; set; }
        public int WeekLessonTotal { get; set; }
        public int WeekLessonCompleted { get; set; }
        /// <summary>
        /// Stored as decimal like the money fields, so the value keeps exact decimal digits. This
        /// class does not fix whether it is a fraction or a percentage.
        /// </summary>
        public decimal LessonCompletionRate { get; set; }
        public int WeekNewStudents { get; set; }
        public int ActiveStudentCount { get; set; }
        public int OpenClassCount { get; set; }
        public int LowBalanceStudentCount { get; set; }
        public int PendingLeaveCount { get; set; }
        /// <summary>
        /// Starts as an empty list, so a dashboard with no trend points serialises as an empty
        /// array rather than null.
        /// </summary>
        public List<DailyConsumptionTrendItemDto> DailyTrend { get; set; } = new();
    }

    public class DailyConsumptionTrendItemDto
    {
        /// <summary>
        /// One point on the dashboard trend. Each point holds a consumption count, a session total
        /// and an amount.
        /// </summary>
        public DateTime Date { get; set; }
        public int Count { get; set; }
        public int Sessions { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Unlike the list queries, this input has no paging base class, so any report that takes it
    /// receives no SkipCount or MaxResultCount.
    /// </summary>
    public class GetEducationReportInput
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Nullable here, while RenewalReportDto.GraceDays is a plain int, so the report always
        /// echoes a concrete number even when the request omits it.
        /// </summary>
        public int? GraceDays { get; set; }
        public string FilterText { get; set; }
        public Guid? TermId { get; set; }
        /// <summary>
        /// A bool defaults to false and sits alongside the nullable TermId, so a request can carry
        /// both at once.
        /// </summary>
        public bool UnassignedTerm { get; set; }
    }

    // ---------- Teacher Pay ----------
    public class TeacherPayRateDto
    {
        /// <summary>
        /// Declares its own Id instead of deriving from EntityDto&lt;Guid&gt; as EnrollmentDto
        /// does; the serialised shape is the same property name.
        /// </summary>
        public Guid Id { get; set; }
        public Guid TeacherId { get; set; }
        public string TeacherName { get; set; }
        /// <summary>
        /// CourseId and CourseName are both optional, so a rate can be recorded for a teacher with
        /// no course attached.
        /// </summary>
        public Guid? CourseId { get; set; }
        public string CourseName { get; set; }
        public TeacherPayRateType RateType { get; set; }
        public decimal Amount { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Nullable, while InstructorDto.Title is not, so a rate may carry no title.
        /// </summary>
        public InstructorTitle? InstructorTitle { get; set; }
        public DateTime CreationTime { get; set; }
    }

    public class GetTeacherPayRatesInput : PagedAndSortedResultRequestDto
    {
        public Guid? TeacherId { get; set; }
        public Guid? CourseId { get; set; }
        public string FilterText { get; set; }
    }

    public class CreateUpdateTeacherPayRateInput
    {
        /// <summary>
        /// Has the same fields as TeacherPayRateDto minus Id and CreationTime. TeacherName and
        /// CourseName arrive as caller-supplied strings next to the ids.
        /// </summary>
        public Guid TeacherId { get; set; }
        public string TeacherName { get; set; }
        public Guid? CourseId { get; set; }
        public string CourseName { get; set; }
        public TeacherPayRateType RateType { get; set; }
        public decimal Amount { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public string Remark { get; set; }
        public InstructorTitle? InstructorTitle { get; set; }
    }

    public class TeacherPayReportDto
    {
        /// <summary>
        /// The summary for a teacher pay report. Items holds one TeacherPayRowDto per row, and the
        /// totals sit beside the rows.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int TeacherCount { get; set; }
        public int LessonCount { get; set; }
        /// <summary>
        /// Decimal, so fractional hours are carried without rounding to whole hours.
        /// </summary>
        public decimal TotalHours { get; set; }
        public int AttendeeCount { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// The report-level counterpart of the per-teacher UnpricedLessonCount and of the
        /// per-lesson IsUnpriced flag.
        /// </summary>
        public int UnpricedLessonCount { get; set; }
        public List<TeacherPayRowDto> Items { get; set; } = new();
    }

    public class TeacherPayRowDto
    {
        /// <summary>
        /// A per-teacher row. Priced and unpriced lesson counts are carried as separate fields next
        /// to LessonCount.
        /// </summary>
        public Guid TeacherId { get; set; }
        public string TeacherName { get; set; }
        public int LessonCount { get; set; }
        public decimal TotalHours { get; set; }
        public int AttendeeCount { get; set; }
        public int PricedLessonCount { get; set; }
        public int UnpricedLessonCount { get; set; }
        public decimal Amount { get; set; }
    }

    public class TeacherPayLessonRowDto
    {
        /// <summary>
        /// A per-lesson row for pay detail, keyed by LessonId and shown with LessonNo and
        /// LessonDate.
        /// </summary>
        public Guid LessonId { get; set; }
        public string LessonNo { get; set; }
        public DateTime LessonDate { get; set; }
        public string ClassName { get; set; }
        public string CourseName { get; set; }
        public decimal Hours { get; set; }
        public int AttendeeCount { get; set; }
        /// <summary>
        /// RateType and UnitAmount are nullable but Amount is not. A row flagged IsUnpriced
        /// therefore still holds a number in Amount, which is zero unless something sets it.
        /// </summary>
        public TeacherPayRateType? RateType { get; set; }
        public decimal? UnitAmount { get; set; }
        public decimal Amount { get; set; }
        public bool IsUnpriced { get; set; }
    }

    // ---------- Class Full Rate ----------
    public class ClassFillReportDto
    {
        /// <summary>
        /// The summary for the class fill report. The totals, the full and idle class counts, and
        /// the per-class rows share one date range.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int ClassCount { get; set; }
        public int CapacityTotal { get; set; }
        public int EnrolledTotal { get; set; }
        /// <summary>
        /// A decimal whose scale this class does not fix. Each row carries its own FillRate as
        /// well.
        /// </summary>
        public decimal FillRate { get; set; }
        public int FullClassCount { get; set; }
        public int IdleClassCount { get; set; }
        public List<ClassFillRowDto> Items { get; set; } = new();
    }

    public class ClassFillRowDto
    {
        public Guid ClassId { get; set; }
        public string ClassNo { get; set; }
        public string ClassName { get; set; }
        public string CourseName { get; set; }
        public string TeacherName { get; set; }
        /// <summary>
        /// Capacity and EnrolledCount are plain ints per class, the row-level counterparts of
        /// CapacityTotal and EnrolledTotal.
        /// </summary>
        public int Capacity { get; set; }
        public int EnrolledCount { get; set; }
        public decimal FillRate { get; set; }
        /// <summary>
        /// The class's ClassStatus is echoed so rows can be told apart by state.
        /// </summary>
        public ClassStatus Status { get; set; }
    }

    // ---------- Renewal Rate ----------
    public class RenewalReportDto
    {
        /// <summary>
        /// The summary for the renewal report. GraceDays is echoed as a plain int beside the date
        /// range that the counts cover.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int GraceDays { get; set; }
        public int ExpiredEnrollmentCount { get; set; }
        public int ExpiredStudentCount { get; set; }
        public int RenewedStudentCount { get; set; }
        public decimal RenewalRate { get; set; }
        /// <summary>
        /// The amount exists only at report level. RenewalRowDto carries counts and a rate but no
        /// amount.
        /// </summary>
        public decimal RenewalAmount { get; set; }
        public List<RenewalRowDto> Items { get; set; } = new();
    }

    public class RenewalRowDto
    {
        /// <summary>
        /// A per-class renewal row, keyed by ClassId and shown with ClassNo and ClassName.
        /// </summary>
        public Guid ClassId { get; set; }
        public string ClassNo { get; set; }
        public string ClassName { get; set; }
        public int ExpiredEnrollmentCount { get; set; }
        public int ExpiredStudentCount { get; set; }
        public int RenewedStudentCount { get; set; }
        public decimal RenewalRate { get; set; }
    }

    /// <summary>
    /// Derives from PagedResultRequestDto rather than PagedAndSortedResultRequestDto, so it carries
    /// SkipCount and MaxResultCount but no Sorting field.
    /// </summary>
    public class GetEnrollmentFinanceInput : PagedResultRequestDto
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string FilterText { get; set; }
        /// <summary>
        /// Three independent nullable enum filters covering order status, refund status and pay
        /// method.
        /// </summary>
        public EnrollmentOrderStatus? Status { get; set; }
        public EnrollmentRefundStatus? RefundStatus { get; set; }
        public EnrollmentPayMethod? Method { get; set; }
    }

    public class EnrollmentFinanceOverviewDto
    {
        /// <summary>
        /// Each money figure in the overview comes with its own count: receivable, received,
        /// arrears and refunded. NetAmount is stored as a separate field.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal ReceivableAmount { get; set; }
        public int ReceivableOrderCount { get; set; }
        public decimal ReceivedAmount { get; set; }
        public int PaymentCount { get; set; }
        public decimal ArrearsAmount { get; set; }
        public int ArrearsOrderCount { get; set; }
        public decimal RefundedAmount { get; set; }
        public int RefundCount { get; set; }
        public decimal NetAmount { get; set; }
    }

    public class ReceivableOrderRowDto
    {
        /// <summary>
        /// A receivable row repeats the order's payable, paid and due amounts. PaidTime is nullable
        /// because an order can be listed before any payment time exists.
        /// </summary>
        public Guid Id { get; set; }
        public string OrderNo { get; set; }
        public string StudentName { get; set; }
        public string Summary { get; set; }
        public decimal PayableAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal DueAmount { get; set; }
        public EnrollmentOrderStatus Status { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime? PaidTime { get; set; }
    }

    public class ReceivableReportDto
    {
        /// <summary>
        /// TotalCount and the three totals are stored separately from Items rather than read from
        /// Items.Count or summed from the list.
        /// </summary>
        public int TotalCount { get; set; }
        public decimal TotalPayable { get; set; }
        public decimal TotalPaid { get; set; }
        public decimal TotalDue { get; set; }
        public List<ReceivableOrderRowDto> Items { get; set; } = new();
    }

    public class ReceivedPaymentRowDto
    {
        /// <summary>
        /// Unlike the order rows, PaidTime here is not nullable, so every payment row has a
        /// concrete time.
        /// </summary>
        public Guid Id { get; set; }
        public Guid OrderId { get; set; }
        public string OrderNo { get; set; }
        public string StudentName { get; set; }
        public decimal Amount { get; set; }
        public EnrollmentPayMethod Method { get; set; }
        /// <summary>
        /// A free string with no format constraint in this class.
        /// </summary>
        public string ExternalTransactionId { get; set; }
        public DateTime PaidTime { get; set; }
        public string OperatorName { get; set; }
        public string Remark { get; set; }
    }

    public class PaymentMethodAmountDto
    {
        /// <summary>
        /// One entry per EnrollmentPayMethod, holding a count and an amount for that method.
        /// </summary>
        public EnrollmentPayMethod Method { get; set; }
        public int Count { get; set; }
        public decimal Amount { get; set; }
    }

    public class ReceivedReportDto
    {
        public int TotalCount { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// ByMethod and Items both start as empty lists, so a report with no payments serialises
        /// two empty arrays.
        /// </summary>
        public List<PaymentMethodAmountDto> ByMethod { get; set; } = new();
        public List<ReceivedPaymentRowDto> Items { get; set; } = new();
    }

    public class ArrearsOrderRowDto
    {
        /// <summary>
        /// An arrears row has AgingDays as a number and AgingBucket as a label string, both stored
        /// rather than computed here. ExpireTime is never null.
        /// </summary>
        public Guid Id { get; set; }
        public string OrderNo { get; set; }
        public string StudentName { get; set; }
        public decimal PayableAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal DueAmount { get; set; }
        public EnrollmentOrderStatus Status { get; set; }
        public int AgingDays { get; set; }
        public string AgingBucket { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime ExpireTime { get; set; }
    }

    public class ArrearsReportDto
    {
        public int TotalCount { get; set; }
        public decimal TotalDue { get; set; }
        /// <summary>
        /// Over30Count and Over30Amount are held as their own fields next to TotalCount and
        /// TotalDue.
        /// </summary>
        public int Over30Count { get; set; }
        public decimal Over30Amount { get; set; }
        public List<ArrearsOrderRowDto> Items { get; set; } = new();
    }

    public class RefundReportRowDto
    {
        /// <summary>
        /// A refund row carries SessionsToRevoke as a plain int beside the money Amount.
        /// RefundedTime stays null until a refund time is set.
        /// </summary>
        public Guid Id { get; set; }
        public string RefundNo { get; set; }
        public string OrderNo { get; set; }
        public string StudentName { get; set; }
        public decimal Amount { get; set; }
        public int SessionsToRevoke { get; set; }
        public EnrollmentRefundStatus Status { get; set; }
        public string Reason { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime? RefundedTime { get; set; }
        public string OperatorName { get; set; }
    }

    public class RefundReportDto
    {
        /// <summary>
        /// TotalAmount and RefundedAmount are separate figures, and PendingCount counts rows by
        /// status rather than by amount.
        /// </summary>
        public int TotalCount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal RefundedAmount { get; set; }
        public int PendingCount { get; set; }
        public List<RefundReportRowDto> Items { get; set; } = new();
    }

    public class EnrollmentClosingCheckDto
    {
        /// <summary>
        /// One check in a daily closing. Code and Message describe the check, and Count and Amount
        /// size what it found.
        /// </summary>
        public string Code { get; set; }
        public string Message { get; set; }
        public int Count { get; set; }
        public decimal Amount { get; set; }
    }

    public class EnrollmentDailyClosingDto
    {
        /// <summary>
        /// Id is nullable and Persisted is a separate flag, so a closing object can be built and
        /// returned without a stored record behind it.
        /// </summary>
        public Guid? Id { get; set; }
        public DateTime ClosingDate { get; set; }
        public int OrderCount { get; set; }
        public decimal ReceivableAmount { get; set; }
        public int PaymentCount { get; set; }
        public decimal ReceivedAmount { get; set; }
        public int RefundCount { get; set; }
        public decimal RefundedAmount { get; set; }
        public decimal NetAmount { get; set; }
        /// <summary>
        /// IssueCount and IssueSummary sit alongside the Checks list; this class does not derive
        /// either of them from Checks.
        /// </summary>
        public int IssueCount { get; set; }
        public EnrollmentClosingStatus Status { get; set; }
        public string IssueSummary { get; set; }
        public DateTime? ClosedTime { get; set; }
        public string ClosedByName { get; set; }
        public bool Persisted { get; set; }
        public List<EnrollmentClosingCheckDto> Checks { get; set; } = new();
    }

    // ---------- Enrollment Order ----------
    public class EnrollmentOrderItemDto
    {
        /// <summary>
        /// An order line showing class, course, billing type, session count, unit price and amount.
        /// </summary>
        public Guid Id { get; set; }
        public Guid ClassId { get; set; }
        public string ClassName { get; set; }
        public Guid CourseId { get; set; }
        public string CourseName { get; set; }
        public CourseBillingType BillingType { get; set; }
        public int Sessions { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Nullable, so an order line can exist with no enrollment linked to it.
        /// </summary>
        public Guid? EnrollmentId { get; set; }
    }

    public class EnrollmentPaymentDto
    {
        /// <summary>
        /// One payment recorded against an order, with its method, external transaction id and
        /// time.
        /// </summary>
        public Guid Id { get; set; }
        public decimal Amount { get; set; }
        public EnrollmentPayMethod Method { get; set; }
        public string ExternalTransactionId { get; set; }
        public DateTime PaidTime { get; set; }
        public string OperatorName { get; set; }
        public string Remark { get; set; }
    }

    public class EnrollmentOrderDto
    {
        /// <summary>
        /// An order stores list, discount, payable, paid, refunded and due amounts as separate
        /// fields. Nothing in this class computes any of them from the others.
        /// </summary>
        public Guid Id { get; set; }
        public string OrderNo { get; set; }
        public Guid StudentId { get; set; }
        public string StudentName { get; set; }
        public Guid? GuardianUserId { get; set; }
        public decimal ListAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal PayableAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal RefundedAmount { get; set; }
        public decimal DueAmount { get; set; }
        public EnrollmentOrderStatus Status { get; set; }
        public EnrollmentOrderSource Source { get; set; }
        /// <summary>
        /// Nullable at order level, while every EnrollmentPaymentDto in Payments carries a non-null
        /// Method.
        /// </summary>
        public EnrollmentPayMethod? PayMethod { get; set; }
        public DateTime ExpireTime { get; set; }
        public DateTime? PaidTime { get; set; }
        public string CancelReason { get; set; }
        public DateTime? ValidTo { get; set; }
        public string Remark { get; set; }
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// Items and Payments start empty, so an order with no lines or no payments serialises as
        /// empty arrays.
        /// </summary>
        public List<EnrollmentOrderItemDto> Items { get; set; } = new();
        public List<EnrollmentPaymentDto> Payments { get; set; } = new();
    }

    public class CreateEnrollmentOrderItemInput
    {
        /// <summary>
        /// Only ClassId is required. Sessions and Amount are nullable, and the input has no price
        /// field of its own.
        /// </summary>
        public Guid ClassId { get; set; }
        public int? Sessions { get; set; }
        public decimal? Amount { get; set; }
    }

    public class CreateEnrollmentOrderInput
    {
        public Guid StudentId { get; set; }
        public DateTime? ValidTo { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Starts as an empty list, so a request that leaves out Items still holds an empty list
        /// rather than null.
        /// </summary>
        public List<CreateEnrollmentOrderItemInput> Items { get; set; } = new();
    }

    public class ConfirmEnrollmentPaymentInput
    {
        /// <summary>
        /// Defaults to OfflineOther when the request omits it. Amount is a non-nullable decimal and
        /// is zero if not sent.
        /// </summary>
        public EnrollmentPayMethod Method { get; set; } = EnrollmentPayMethod.OfflineOther;
        public decimal Amount { get; set; }
        public string ExternalTransactionId { get; set; }
        public string Remark { get; set; }
    }

    public class CancelEnrollmentOrderInput
    {
        /// <summary>
        /// The only field a cancellation carries.
        /// </summary>
        public string Reason { get; set; }
    }

    public class GetEnrollmentOrdersInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Filters orders by student, class, status and free text, with paging and sorting from the
        /// ABP base class.
        /// </summary>
        public Guid? StudentId { get; set; }
        public Guid? ClassId { get; set; }
        public EnrollmentOrderStatus? Status { get; set; }
        public string FilterText { get; set; }
    }

    public class EnrollmentPaymentSessionDto
    {
        /// <summary>
        /// DueAmount and ExpireTime are echoed with the order so the client can show them beside
        /// the pay links. Provider, CodeUrl and PayUrl are plain strings.
        /// </summary>
        public Guid OrderId { get; set; }
        public string OrderNo { get; set; }
        public string Provider { get; set; }
        public string CodeUrl { get; set; }
        public string PayUrl { get; set; }
        public decimal DueAmount { get; set; }
        public DateTime ExpireTime { get; set; }
    }

    public class EnrollmentPaymentCallbackInput
    {
        /// <summary>
        /// Timestamp and Sign travel with the order data. This class only holds them and does no
        /// checking of its own.
        /// </summary>
        public string OrderNo { get; set; }
        public decimal PaidAmount { get; set; }
        public string ExternalTransactionId { get; set; }
        public long Timestamp { get; set; }
        public string Sign { get; set; }
    }

    public class EnrollmentPaymentCallbackResultDto
    {
        /// <summary>
        /// OrderId is nullable, so a result can report Success and Message without naming an order.
        /// </summary>
        public bool Success { get; set; }
        public string Message { get; set; }
        public Guid? OrderId { get; set; }
    }

    public class MyOrderDto
    {
        public Guid Id { get; set; }
        public string OrderNo { get; set; }
        public Guid StudentId { get; set; }
        public string StudentName { get; set; }
        public string Summary { get; set; }
        public decimal PayableAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal DueAmount { get; set; }
        /// <summary>
        /// A plain int, unlike the EnrollmentOrderStatus enum used in the other order classes, so
        /// clients receive a number without the enum type.
        /// </summary>
        public int Status { get; set; }
        public string ClassName { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime? PaidTime { get; set; }
    }

    public class EnrollmentRefundDto : EntityDto<Guid>
    {
        /// <summary>
        /// Id comes from EntityDto&lt;Guid&gt;. Amount and SessionsToRevoke are both carried, and
        /// RefundedTime stays null until set.
        /// </summary>
        public string RefundNo { get; set; }
        public Guid OrderId { get; set; }
        public string OrderNo { get; set; }
        public string StudentName { get; set; }
        public decimal Amount { get; set; }
        public int SessionsToRevoke { get; set; }
        public string Reason { get; set; }
        public EnrollmentRefundStatus Status { get; set; }
        public string ReviewTicketNo { get; set; }
        public string OperatorName { get; set; }
        public string Remark { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime? RefundedTime { get; set; }
    }

    public class GetEnrollmentRefundsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Paged and sorted through the ABP base class, filtered by order, status and free text.
        /// </summary>
        public Guid? OrderId { get; set; }
        public EnrollmentRefundStatus? Status { get; set; }
        public string FilterText { get; set; }
    }

    public class CreateEnrollmentRefundInput
    {
        /// <summary>
        /// Mode defaults to ByAmount. Amount and Sessions are both nullable, so a request can fill
        /// only the quantity its Mode refers to.
        /// </summary>
        public EnrollmentRefundMode Mode { get; set; } = EnrollmentRefundMode.ByAmount;
        public decimal? Amount { get; set; }
        public int? Sessions { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// ApproverUserId and ApproverName are both optional and independent of each other.
        /// </summary>
        public Guid? ApproverUserId { get; set; }
        public string ApproverName { get; set; }
    }

    // ---------- Leave Approval Chain ----------
    public class LeaveApprovalChainDto
    {
        /// <summary>
        /// The chain is enabled by default and MaxSteps defaults to 5. EffectiveStepNames is a
        /// separate list from Steps, and both lists start empty.
        /// </summary>
        public bool IsEnabled { get; set; } = true;
        public List<LeaveApprovalStepConfigDto> Steps { get; set; } = new();
        public List<string> AvailableRoles { get; set; } = new();
        public int MaxSteps { get; set; } = 5;
        public List<string> EffectiveStepNames { get; set; } = new();
    }

    public class LeaveApprovalStepConfigDto
    {
        /// <summary>
        /// Each step names a role by string and is enabled by default.
        /// </summary>
        public string Name { get; set; }
        public string RoleName { get; set; }
        public bool IsEnabled { get; set; } = true;
    }

    // ---------- Class Review AI ----------
    public class GenerateReviewDraftInput
    {
        /// <summary>
        /// Rating is a plain int with no range attribute in this class. Notes is free text.
        /// </summary>
        public Guid LessonId { get; set; }
        public Guid StudentId { get; set; }
        public int Rating { get; set; }
        public string Notes { get; set; }
    }

    public class ReviewDraftDto
    {
        /// <summary>
        /// Returns the draft text together with the model name and the latency in milliseconds as a
        /// long.
        /// </summary>
        public string Content { get; set; }
        public string Model { get; set; }
        public long LatencyMs { get; set; }
    }

    // ---------- Instructor (师资资料管理) ----------
    public class InstructorDto
    {
        /// <summary>
        /// Declares its own Id and TenantId instead of deriving from EntityDto&lt;Guid&gt;.
        /// </summary>
        public Guid Id { get; set; }
        public Guid? TenantId { get; set; }
        public string Name { get; set; }
        public Guid? UserId { get; set; }
        public string UserName { get; set; }
        public InstructorTitle Title { get; set; }
        /// <summary>
        /// A display string carried next to the Title enum, so both travel together.
        /// </summary>
        public string TitleName { get; set; }
        /// <summary>JSON 数组的 int → subject id</summary>
        public string SubjectIds { get; set; }
        /// <summary>后端拼出的科目名称展示列表</summary>
        public string SubjectNames { get; set; }
        public string Phone { get; set; }
        public DateTime? HireDate { get; set; }
        /// <summary>
        /// Nullable, and set through InstructorResignInput, whose LeaveDate is also nullable.
        /// </summary>
        public DateTime? LeaveDate { get; set; }
        public InstructorStatus Status { get; set; }
        /// <summary>
        /// A plain int with no validation attribute. It is read together with CurrentClassCount
        /// below.
        /// </summary>
        public int MaxClassCount { get; set; }
        /// <summary>当前带班数</summary>
        public int CurrentClassCount { get; set; }
        public string Remark { get; set; }
        public DateTime CreationTime { get; set; }
    }

    public class GetInstructorsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Filters instructors by text, status and title, with paging and sorting from the ABP base
        /// class.
        /// </summary>
        public string FilterText { get; set; }
        public InstructorStatus? Status { get; set; }
        public InstructorTitle? Title { get; set; }
    }

    public class CreateUpdateInstructorInput
    {
        public string Name { get; set; }
        public Guid? UserId { get; set; }
        /// <summary>
        /// Title defaults to Assistant. SubjectIds arrives here as a List&lt;int&gt;, while
        /// InstructorDto exposes subject ids as a single string.
        /// </summary>
        public InstructorTitle Title { get; set; } = InstructorTitle.Assistant;
        public List<int> SubjectIds { get; set; } = new();
        public string Phone { get; set; }
        public DateTime? HireDate { get; set; }
        public int MaxClassCount { get; set; }
        public string Remark { get; set; }
    }

    public class InstructorResignInput
    {
        /// <summary>
        /// The only field; nullable, so a resignation request may omit the date.
        /// </summary>
        public DateTime? LeaveDate { get; set; }
    }

    public class InstructorSubjectCheckInput
    {
        /// <summary>
        /// SubjectId is a nullable int, the same element type as
        /// CreateUpdateInstructorInput.SubjectIds.
        /// </summary>
        public Guid InstructorId { get; set; }
        public int? SubjectId { get; set; }
    }

    // ---------- 排课/开班冲突检查 ----------
    public class CheckScheduleConflictsInput
    {
        /// <summary>
        /// DayOfWeek is System.DayOfWeek, so it serialises with Sunday as 0 unless named enums are
        /// configured. TeacherId and ClassroomName are both optional.
        /// </summary>
        public Guid ClassId { get; set; }
        public Guid? TeacherId { get; set; }
        public string ClassroomName { get; set; }
        public DayOfWeek DayOfWeek { get; set; }
        /// <summary>
        /// StartTime and EndTime are strings rather than TimeSpan, so this class does not fix their
        /// format.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public DateTime EffectiveFrom { get; set; }
        /// <summary>
        /// EffectiveTo is nullable while EffectiveFrom is required, so any range comparison must
        /// handle an open end.
        /// </summary>
        public DateTime? EffectiveTo { get; set; }
        /// <summary>
        /// An optional rule id sent with the check; null means no rule id is given.
        /// </summary>
        public Guid? ExcludeRuleId { get; set; }
    }
}

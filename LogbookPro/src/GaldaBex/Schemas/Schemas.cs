/*
 * Declares the data contracts that DataContractSerializer reads and writes: a trip holds days, a
 * day holds legs, and a change manifest carries commit operations, each adding one item summary
 * and dropping zero or more. The classes are plain auto-properties with no logic or validation.
 * The serializer matches them by the Name and Namespace strings in each attribute, not by the CLR
 * class names, so those strings must agree with the other side. Days and legs also hold references
 * back to their parent, so a filled-in graph can loop back on itself.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaBex.Schemas
{
    /// <summary>
    /// The explicit Name and Namespace fix this type's wire identity, so renaming or moving the
    /// class keeps the contract only while these two strings stay unchanged.
    /// </summary>
    [DataContract( Name = "MessageDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class MessageDTO
    {
        /// <summary>
        /// With no Order set, the serializer writes members in alphabetical order by name, so
        /// reordering these lines does not change the output, but renaming a property changes its
        /// element name. IsRequired is left false, so a missing element leaves the property at its
        /// default value.
        /// </summary>
        [DataMember] public DateTime EndDate { get; set; }
        [DataMember] public string MessageHTML { get; set; }
        [DataMember] public int MessageID { get; set; }
        [DataMember] public string MessageText { get; set; }
        [DataMember] public string MessageTitle { get; set; }
        [DataMember] public string MessageURL { get; set; }
        [DataMember] public string ProductIDs { get; set; }
        [DataMember] public DateTime StartDate { get; set; }
    }

    [DataContract( Name = "TripDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class TripDTO
    {
        [DataMember] public bool BIDLINE { get; set; }
        [DataMember] public string Block { get; set; }
        [DataMember] public string CAEmpId { get; set; }
        [DataMember] public string CAName { get; set; }
        [DataMember] public string Credit { get; set; }
        [DataMember] public string Crew { get; set; }
        /// <summary>
        /// The nullable types let an absent value come back as null. A missing non-nullable member
        /// such as TripId deserializes as 0 instead, which cannot be told apart from a real zero.
        /// </summary>
        [DataMember] public int? DataSetId { get; set; }
        /// <summary>
        /// Each DayDTO here can point back to this trip through its Trip property. Without
        /// IsReference on the contracts or reference preservation on the serializer, a graph where
        /// both links are set is cyclic, and DataContractSerializer throws on it.
        /// </summary>
        [DataMember] public DayDTO[] Days1 { get; set; }
        [DataMember] public string Duty { get; set; }
        [DataMember] public string FOEmpId { get; set; }
        [DataMember] public string FOName { get; set; }
        [DataMember] public DateTime? LastUpdatedUtc { get; set; }
        [DataMember] public string Pay { get; set; }
        [DataMember] public string Remarks { get; set; }
        [DataMember] public string Rest { get; set; }
        [DataMember] public Guid? RowGuid { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
        [DataMember] public string TAFB { get; set; }
        [DataMember] public Guid? TransactionId { get; set; }
        [DataMember] public int TripId { get; set; }
        [DataMember] public string TripNumber { get; set; }
        [DataMember] public int UserId { get; set; }
    }

    [DataContract( Name = "DayDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class DayDTO
    {
        [DataMember] public string Block { get; set; }
        [DataMember] public string Credit { get; set; }
        [DataMember] public int? DataSetId { get; set; }
        [DataMember] public int DayId { get; set; }
        [DataMember] public string Duty { get; set; }
        [DataMember] public string DutyOff { get; set; }
        /// <summary>
        /// The string DutyOff and the DateTime DutyOffUtc are separate members. Nothing in these
        /// classes keeps them consistent, and the same holds for DutyOn and DutyOnUtc.
        /// </summary>
        [DataMember] public DateTime? DutyOffUtc { get; set; }
        [DataMember] public string DutyOn { get; set; }
        [DataMember] public DateTime? DutyOnUtc { get; set; }
        [DataMember] public string Ground { get; set; }
        [DataMember] public string Hotel { get; set; }
        [DataMember] public DateTime? LastUpdatedUtc { get; set; }
        [DataMember] public LegDTO[] Legs1 { get; set; }
        [DataMember] public string Pay { get; set; }
        [DataMember] public string Rest { get; set; }
        [DataMember] public Guid? RowGuid { get; set; }
        /// <summary>
        /// Trip and TripId are independent members, so a received day may carry the key, the
        /// object, both or neither, and they need not agree.
        /// </summary>
        [DataMember] public TripDTO Trip { get; set; }
        [DataMember] public int TripId { get; set; }
        [DataMember] public int UserId { get; set; }
    }

    [DataContract( Name = "LegDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class LegDTO
    {
        [DataMember] public string AircraftIdent { get; set; }
        [DataMember] public string AircraftType { get; set; }
        [DataMember] public string Block { get; set; }
        [DataMember] public string BlockDEC { get; set; }
        [DataMember] public string Credit { get; set; }
        [DataMember] public string CreditDEC { get; set; }
        [DataMember] public int? DataSetId { get; set; }
        /// <summary>
        /// This is a back-reference to the owning day, like DayDTO.Trip, so the same cycle rule
        /// applies when both Day and the day's Legs1 are set.
        /// </summary>
        [DataMember] public DayDTO Day { get; set; }
        [DataMember] public int? DayId { get; set; }
        [DataMember] public string Dep { get; set; }
        [DataMember] public string Des { get; set; }
        [DataMember] public string Duty { get; set; }
        [DataMember] public string FlightNumber { get; set; }
        [DataMember] public string Ground { get; set; }
        [DataMember] public DateTime? InDateTimeUtc { get; set; }
        [DataMember] public string InTime { get; set; }
        [DataMember] public string InTimeUtc { get; set; }
        [DataMember] public bool IsDeadhead { get; set; }
        [DataMember] public DateTime? LastUpdatedUtc { get; set; }
        [DataMember] public DateTime? LegDateUtc { get; set; }
        [DataMember] public int LegId { get; set; }
        [DataMember] public string MealCode { get; set; }
        [DataMember] public DateTime? OutDateTimeUtc { get; set; }
        [DataMember] public string OutTime { get; set; }
        [DataMember] public string OutTimeUtc { get; set; }
        [DataMember] public string Pay { get; set; }
        [DataMember] public Guid? RowGuid { get; set; }
        [DataMember] public string ShipNumber { get; set; }
        [DataMember] public int UserId { get; set; }
    }

    [DataContract( Name = "ChangeManifestDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class ChangeManifestDTO
    {
        /// <summary>
        /// The array comes through as null, not empty, when its element is absent from the message.
        /// </summary>
        [DataMember] public CommitOperationDTO[] CommitOperations { get; set; }
        [DataMember] public int Source { get; set; }
        [DataMember] public Guid TransactionId { get; set; }
        [DataMember] public DateTime UpdateStarted { get; set; }
    }

    [DataContract( Name = "CommitOperationDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class CommitOperationDTO
    {
        [DataMember] public bool Accepted { get; set; }
        /// <summary>
        /// Add is a single summary while Drop is an array, so one operation adds at most one item
        /// but can drop several.
        /// </summary>
        [DataMember] public ItemSummaryDTO Add { get; set; }
        [DataMember] public DateTime Date { get; set; }
        [DataMember] public ItemSummaryDTO[] Drop { get; set; }
        /// <summary>
        /// The serializer writes enum values by member name, so a value that is not a defined
        /// member of CommitOperationType fails serialization or deserialization.
        /// </summary>
        [DataMember] public CommitOperationType OperationType { get; set; }
        /// <summary>
        /// The serializer writes TimeSpan as an xs:duration value.
        /// </summary>
        [DataMember] public TimeSpan Range { get; set; }
        [DataMember] public string[] Tags { get; set; }
        [DataMember] public string TagsSummary { get; set; }
        /// <summary>
        /// Here TripId is a Guid, unlike the int TripId on TripDTO, DayDTO and ItemSummaryDTO's
        /// sibling types.
        /// </summary>
        [DataMember] public Guid TripId { get; set; }
    }

    [DataContract( Name = "ItemSummaryDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class ItemSummaryDTO
    {
        [DataMember] public string Block { get; set; }
        [DataMember] public string BlockDelta { get; set; }
        [DataMember] public string CalendarDays { get; set; }
        [DataMember] public string Credit { get; set; }
        [DataMember] public string CreditDelta { get; set; }
        [DataMember] public string DetailedSummary { get; set; }
        [DataMember] public string DutyPeriodCount { get; set; }
        [DataMember] public string OvernightAirports { get; set; }
        [DataMember] public string SeqEndTimeLocal { get; set; }
        /// <summary>
        /// The UTC times are non-nullable DateTime values, so an absent element deserializes as
        /// DateTime.MinValue. The local times are kept as separate strings.
        /// </summary>
        [DataMember] public DateTime SeqEndTimeUtc { get; set; }
        [DataMember] public string SeqStartTimeLocal { get; set; }
        [DataMember] public DateTime SeqStartTimeUtc { get; set; }
        [DataMember] public string SummaryOfPendingChanges { get; set; }
        [DataMember] public string Tafb { get; set; }
        [DataMember] public string TafbDelta { get; set; }
        [DataMember] public Guid TripId { get; set; }
        [DataMember] public string TripNumber { get; set; }
        [DataMember] public string TripSequence { get; set; }
    }

    [DataContract( Name = "ScraperMappingsDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class ScraperMappingsDTO
    {
        [DataMember] public string[] LoginFormNames { get; set; }
        [DataMember] public string[] LoginRedirectTags { get; set; }
        /// <summary>
        /// MonthList is a jagged array, so its inner arrays can differ in length and any of them
        /// can be null.
        /// </summary>
        [DataMember] public string[][] MonthList { get; set; }
        [DataMember] public string[] PasswordNames { get; set; }
        [DataMember] public string[] ScheduleAhrefTitles { get; set; }
        [DataMember] public string[] ScheduleJavaScriptPatterns { get; set; }
        [DataMember] public string[] UserIdNames { get; set; }
    }
}

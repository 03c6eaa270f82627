using System;
using System.Runtime.Serialization;

namespace GaldaBex.Schemas
{
    /// <summary>
    /// The proxies' copies of contracts whose types live in 008 GaldaBex.Models under other namespaces
    /// (Misc.Coordinate, NightData, GaldaBex_AppData.DTO, UpdateServer.DTO); same members, sent in the
    /// GaldaBex.Schemas data contract namespace like the other proxy types here.
    /// </summary>
    [DataContract( Name = "Coordinate", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class Coordinate
    {
        [DataMember] public CoordinateType CoordType { get; set; }
        [DataMember] public string Latitude { get; set; }
        [DataMember] public string Longitude { get; set; }
    }

    [DataContract( Name = "NightData", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class NightData
    {
        [DataMember] public bool IsNightLanding { get; set; }
        [DataMember] public int NightTime { get; set; }
    }

    [DataContract( Name = "AirlineDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class AirlineDTO
    {
        [DataMember] public Guid AirlineId { get; set; }
        [DataMember] public string AirlineName { get; set; }
        [DataMember] public string ICAO { get; set; }
        [DataMember] public int ID { get; set; }
        [DataMember] public bool? IsActive { get; set; }
        [DataMember] public DateTime? LastUpdatedUtc { get; set; }
        [DataMember] public int? VersionUpdated { get; set; }
    }

    [DataContract( Name = "NCAttachment", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class NCAttachment
    {
        [DataMember] public byte[] Buffer { get; set; }
        [DataMember] public string Filename { get; set; }
    }

    [DataContract( Name = "BugReportDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class BugReportDTO
    {
        [DataMember] public int? AppId { get; set; }
        [DataMember] public string AppName { get; set; }
        [DataMember] public string AppVersion { get; set; }
        [DataMember] public int? AreaId { get; set; }
        [DataMember] public NCAttachment[] Attachments { get; set; }
        [DataMember] public DateTime? BugDate { get; set; }
        [DataMember] public int BugId { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public bool? IsReproducable { get; set; }
        [DataMember] public string JIRAId { get; set; }
        [DataMember] public string Other { get; set; }
        [DataMember] public string Reporter { get; set; }
        [DataMember] public string ReporterEmail { get; set; }
        [DataMember] public string ReporterPhone { get; set; }
        [DataMember] public Guid RowGuid { get; set; }
        [DataMember] public string StepsToReproduce { get; set; }
    }

    [DataContract( Name = "FeatureRequestDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class FeatureRequestDTO
    {
        [DataMember] public int? AppId { get; set; }
        [DataMember] public NCAttachment[] Attachments { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public int FeatureRequestId { get; set; }
        [DataMember] public string JIRAId { get; set; }
        [DataMember] public DateTime? RequestDate { get; set; }
        [DataMember] public Guid RowGuid { get; set; }
        [DataMember] public string Subject { get; set; }
        [DataMember] public string SubmitterEmail { get; set; }
        [DataMember] public string SubmitterName { get; set; }
        [DataMember] public string SubmitterPhone { get; set; }
    }

    [DataContract( Name = "EventLogDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class EventLogDTO
    {
        [DataMember] public int? AppId { get; set; }
        [DataMember] public string AppName { get; set; }
        [DataMember] public string AppVersion { get; set; }
        [DataMember] public int? AreaId { get; set; }
        [DataMember] public NCAttachment[] Attachments { get; set; }
        [DataMember] public string CustomerName { get; set; }
        [DataMember] public string DeviceInfo { get; set; }
        [DataMember] public int? ErrorCategory { get; set; }
        [DataMember] public string ErrorLocation { get; set; }
        [DataMember] public DateTime? EventDate { get; set; }
        [DataMember] public int EventLogId { get; set; }
        [DataMember] public string ExceptionMessage { get; set; }
        [DataMember] public string ExceptionStackTrace { get; set; }
        [DataMember] public string IdentityName { get; set; }
        [DataMember] public string JIRA_Id { get; set; }
        [DataMember] public string MachineName { get; set; }
        [DataMember] public string MethodName { get; set; }
        [DataMember] public string Misc { get; set; }
        [DataMember] public string OSName { get; set; }
        [DataMember] public string OSVersion { get; set; }
        [DataMember] public Guid RowGuid { get; set; }
        [DataMember] public string ScreenInfo { get; set; }
        [DataMember] public int? Severity { get; set; }
        [DataMember] public string UserEmail { get; set; }
        [DataMember] public int? UserId { get; set; }
        [DataMember] public string Username { get; set; }
    }

    [DataContract( Name = "UpdateDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class UpdateDTO
    {
        [DataMember] public string AssignedVersionIDs { get; set; }
        [DataMember] public string BriefDescription { get; set; }
        [DataMember] public string DetailedDescription { get; set; }
        [DataMember] public int? DownloadSize { get; set; }
        [DataMember] public string DownloadURL { get; set; }
        [DataMember] public string InfoURL { get; set; }
        [DataMember] public bool IsActive { get; set; }
        [DataMember] public bool IsCritical { get; set; }
        [DataMember] public bool IsSilent { get; set; }
        [DataMember] public int ProductID { get; set; }
        [DataMember] public byte[] RTFData { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
        [DataMember] public int UpdateID { get; set; }
        [DataMember] public string UpdateTitle { get; set; }
        [DataMember] public int tblProduct_ProductID { get; set; }
    }

    [DataContract( Name = "NewsDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class NewsDTO
    {
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public bool IsActive { get; set; }
        [DataMember] public string MoreInfoURL { get; set; }
        [DataMember] public string NewsBrief { get; set; }
        [DataMember] public string NewsFull { get; set; }
        [DataMember] public int NewsID { get; set; }
        [DataMember] public string NewsTitle { get; set; }
        [DataMember] public int ProductID { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
        [DataMember] public int tblProduct_ProductID { get; set; }
    }

    /// <summary>
    /// Written from the GetTAFDecoded and GetMETARandTAFDecoded operations that return them: no caller
    /// reads a member, so only the raw report text and station are kept, as in METAR.
    /// </summary>
    [DataContract( Name = "TAF", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class TAF
    {
        [DataMember] public string RawText { get; set; }
        [DataMember] public string StationId { get; set; }
    }

    [DataContract( Name = "DecodedMETARandTAFs", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class DecodedMETARandTAFs
    {
        [DataMember] public METAR[] METARs { get; set; }
        [DataMember] public TAF[] TAFs { get; set; }
    }
}

using System.Runtime.Serialization;

namespace GaldaBex.Schemas
{
    /// <summary>
    /// The proxies' copies of contracts whose types live in 008 GaldaBex.Models under other namespaces
    /// (Misc.Coordinate, NightData, GaldaBex_AppData.DTO, UpdateServer.DTO), sent in the GaldaBex.Schemas
    /// data contract namespace like the other proxy types here. Each holds only the members the code or
    /// the replacement server reads or writes; the others only need to exist for the proxies' signatures.
    /// </summary>
    [DataContract( Name = "Coordinate", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class Coordinate { }

    [DataContract( Name = "NightData", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class NightData { }

    [DataContract( Name = "AirlineDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class AirlineDTO { }

    [DataContract( Name = "NCAttachment", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class NCAttachment { }

    [DataContract( Name = "BugReportDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class BugReportDTO { }

    [DataContract( Name = "FeatureRequestDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class FeatureRequestDTO { }

    [DataContract( Name = "EventLogDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class EventLogDTO { }

    [DataContract( Name = "UpdateDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class UpdateDTO
    {
        [DataMember] public string DownloadURL { get; set; }
        [DataMember] public bool IsActive { get; set; }
        [DataMember] public int ProductID { get; set; }
        [DataMember] public string UpdateTitle { get; set; }
    }

    [DataContract( Name = "NewsDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class NewsDTO { }

    /// <summary>
    /// Returned by the GetTAFDecoded and GetMETARandTAFDecoded operations, which no code calls.
    /// </summary>
    [DataContract( Name = "TAF", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class TAF { }

    [DataContract( Name = "DecodedMETARandTAFs", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas" )]
    public class DecodedMETARandTAFs { }
}

using System.Runtime.Serialization;

namespace JALTANIA.Data.DataContracts
{
    // Contracts the JALTANIAServices proxy names but that were missing. No code reads a member of
    // them (the app calls none of their operations), so they are written from their users as empty
    // contracts with the proxy's names and namespace.

    [DataContract( Name = "CrewDTO", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts" )]
    public class CrewDTO { }

    [DataContract( Name = "TaxiTime", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts" )]
    public class TaxiTime { }

    [DataContract( Name = "SyncStatus", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts" )]
    public class SyncStatus { }

    [DataContract( Name = "BinaryTransferResponse", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts" )]
    public class BinaryTransferResponse { }

    [DataContract( Name = "JALTANIASyncData", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts" )]
    public class JALTANIASyncData { }
}

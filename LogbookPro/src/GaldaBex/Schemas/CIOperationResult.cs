using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GaldaBex.Schemas {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CIOperationResult", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public enum CIOperationResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmptyChangeManifest = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LostImportedTrip = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdditionalConflictingTrip = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownError = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoChanges = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScheduleImportFailed = 6,
    }
}

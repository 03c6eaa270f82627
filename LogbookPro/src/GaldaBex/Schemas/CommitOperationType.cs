using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GaldaBex.Schemas {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommitOperationType", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public enum CommitOperationType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Add = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Drop = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Swap = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HistoricUpdate = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoChanges = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modified = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConflictsWithClosedTrip = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConflictsWithRAP = 7,
    }
}

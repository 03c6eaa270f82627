using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GaldaBex.Schemas {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CoordinateType", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public enum CoordinateType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DMS = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GPS = 2,
    }
}

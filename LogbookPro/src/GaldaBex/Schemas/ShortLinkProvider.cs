using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GaldaBex.Schemas {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShortLinkProvider", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public enum ShortLinkProvider : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GaldaBex = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bitly = 2,
    }
}

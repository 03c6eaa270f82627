using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace GaldaBex.Utilities
{
    /// <summary>
    /// Used by the schedule service to report the collation method a user currently using.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "Collation", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Utilities")]
    public enum Collation
    {
        [EnumMember]
        ByLeg = 0,
        [EnumMember]
        ByDay = 1,
    }
}

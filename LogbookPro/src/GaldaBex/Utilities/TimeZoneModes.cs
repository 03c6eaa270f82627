using System.Runtime.Serialization;
using System.ServiceModel;

namespace GaldaBex.Utilities
{
    /// <summary>
    /// Describes the time zone mode.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "TimeZoneModes", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Utilities")]
    public enum TimeZoneModes
    {
        /// <summary>
        /// Local time zone
        /// </summary>
        [EnumMember]
        Local = 0,
        [EnumMember]
        UTC = 1,
        [EnumMember]
        UserDefined = 2
    }
}

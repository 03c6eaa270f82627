using System.Runtime.Serialization;
using System.ServiceModel;

namespace GaldaBex.Utilities
{
    /// <summary>
    /// Describes the type of image to get. Width x Height of image in pixels.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "WeatherRadarImageSize", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Utilities")]
    public enum WeatherRadarImageSize
    {
        [EnumMember]
        SizeAll = -1,
        [EnumMember]
        SizeRaw = 0,
        [EnumMember]
        Size680x320 = 1,
        [EnumMember]
        Size1360x640 = 2
    }
}

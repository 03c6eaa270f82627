namespace GaldaBex.Models
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Specifies the short link provider to use for short link generation
    /// </summary>
    public enum ShortLinkProvider
    {
        /// <summary>
        /// Use the GaldaBex short link service
        /// </summary>
        [EnumMember]
        GaldaBex = 1,

        /// <summary>
        /// Use the Bitly short link service
        /// </summary>
        [EnumMember]
        Bitly = 2,
    }
}

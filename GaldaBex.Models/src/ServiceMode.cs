namespace GaldaBex.Models
{
    /// <summary>
    /// Specifies runtime modes
    /// </summary>
    public enum ServiceMode
    {
        /// <summary>
        /// Live is 0, so an unset ServiceMode field means Live.
        /// </summary>
        Live = 0,

        Debug = 1,

        Support = 2,

        Impersonate = 3,

        /// <summary>
        /// Pilot shares the support hosts.
        /// </summary>
        Pilot = 4,

        /// <summary>
        /// Local uses the services on this machine (http://localhost).
        /// </summary>
        Local = 5,

        YogaDebug = 6
    }
}

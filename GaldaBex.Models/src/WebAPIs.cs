namespace GaldaBex.Models
{
    /// <summary>
    /// Identifies various GaldaBex RESTful services found under the V3 API
    /// </summary>
    public enum WebAPIs
    {
        /// <summary>
        /// The GaldaBex V3 API end point that provides account management and subscription services
        /// </summary>
        GaldaBex = 0,

        /// <summary>
        /// The Logbook Pro V3 API end point that provides web services to LogbookPro for the desktop, web, and mobile platforms
        /// </summary>
        LogbookPro = 1,

        /// <summary>
        /// The JALTANIA V3 API end point that provides web services for the JALTANIA APIs
        /// </summary>
        JALTANIA = 2,

        /// <summary>
        /// The JALTANIAReports V3 API end point that provides reporting for JALTANIA
        /// </summary>
        JALTANIAReports = 3,
    }
}

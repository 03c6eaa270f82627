namespace GaldaBex.Models
{
    /// <summary>
    /// Identifies a mobile application that we support
    /// </summary>
    public enum MobileApplication
    {
        /// <summary>
        /// The Aviation Pilot's Data Logbook (JALTANIA)
        /// </summary>
        JALTANIA = 0,

        /// <summary>
        /// LogbookPro iOS for the iPhone or iPad
        /// </summary>
        LogbookProIOS = 1,

        /// <summary>
        /// LogbookPro Android for Android phones and tablets
        /// </summary>
        LogbookProAndroid = 2
    }
}

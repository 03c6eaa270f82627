namespace GaldaBex.Models
{
    /// <summary>
    /// Identifies the channel to be used for sending mobile push notifications, e.g. development or production
    /// </summary>
    public enum PushNotificationChannel
    {
        /// <summary>
        /// Production is 0, so an unset channel field sends through production.
        /// </summary>
        Production = 0,

        Development = 1
    }
}

using System.Collections.Generic;

namespace GaldaBex.Models.Apple
{
    /// <summary>
    /// A push notification to send to the devices a user registered for an app
    /// (PushNotificationRegistry), through the given channel.
    /// </summary>
    public class RemoteNotificationRequest
    {
        public int UserId { get; set; }
        public int AppId { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public int? Badge { get; set; }
        public string Sound { get; set; }
        public PushNotificationChannel Channel { get; set; }
        public Dictionary<string, string> CustomData { get; set; }
    }
}

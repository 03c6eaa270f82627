namespace GaldaBex.Models.Apple
{
    /// <summary>
    /// A push notification to send to the devices a user registered for an app
    /// (PushNotificationRegistry).
    /// </summary>
    public class RemoteNotificationRequest
    {
        public int UserId { get; set; }
        public int AppId { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
    }
}

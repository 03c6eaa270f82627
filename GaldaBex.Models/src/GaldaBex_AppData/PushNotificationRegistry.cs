/*
 * Holds a user's token for one app along with the OS version. The constructor fills RowGuid and
 * LastUpdatedUtc with fresh values.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class PushNotificationRegistry
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public PushNotificationRegistry()
        {
            this.RowGuid = System.Guid.NewGuid();
            this.LastUpdatedUtc = DateTime.UtcNow;
        }
    
        public int ID { get; set; }
        public int UserId { get; set; }
        public int AppId { get; set; }
        public string AppIdentifier { get; set; }
        public string OSVersion { get; set; }
        /// <summary>
        /// This is nullable even though the constructor always assigns it, so it can still be set
        /// to null afterwards.
        /// </summary>
        public Nullable<System.Guid> RowGuid { get; set; }
        public Nullable<System.DateTime> LastUpdatedUtc { get; set; }
        public string Token { get; set; }
    }
}

using System;

namespace GaldaBex.Models.CloudBackup
{
    /// <summary>
    /// A user's cloud backup plan (SubscriptionPlan.CloudBackup); Tier is null when the user has none.
    /// </summary>
    public class CloudBackupSubscriptionModel
    {
        public int UserId { get; set; }
        public bool IsSubscribed { get; set; }
        public int? Tier { get; set; }
        public DateTime ExpirationUtc { get; set; }
    }
}

namespace GaldaBex.Models.AbleCommerce
{
    using System;

    /// <summary>
    /// vw_SubscriptionExpiration Client Side Object - This object is auto-generated from the Entity Model
    /// </summary>
    public class vw_SubscriptionExpiration
    {
        /// <summary>
        /// A slimmer row than the pending-expirations result: only account, plan type, expiry and
        /// reminder flag, with the last two nullable.
        /// </summary>
        public int AccountID { get;  set; }

        public int PlanType { get;  set; }

        public DateTime? Expiration { get;  set; }

        public bool? ExpirationReminderSent { get;  set; }
    }
}

/*
 * Holds one expiry row: the account and plan type, a nullable expiration time, and nullable
 * reminder, verification, cancellation and active flags.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class Subscriptions_GetPendingExpirationsReturnModel
    {
        public int AccountID { get; set; }
        public int PlanType { get; set; }
        public DateTime? Expiration { get; set; }
        public bool? ExpirationReminderSent { get; set; }
        public bool? IsVerified { get; set; }
        public bool? IsCanceled { get; set; }
        public bool? IsActive { get; set; }
    }
}

/*
 * Carries one row from the pending-expirations procedure: an account, its plan type, a nullable
 * expiration, and the reminder-sent, verified, canceled and active flags.
 */
namespace GaldaBex.Models.AbleCommerce
{
    using System;

    /// <summary>
    /// CREATE PROCEDURE [dbo].[nc_Subscriptions_GetPendingExpirations]
    /// </summary>
    public class nc_Subscriptions_GetPendingExpirationsReturnModel
    {
        public int AccountID { get;  set; }

        public int PlanType { get;  set; }

        public DateTime? Expiration { get;  set; }

        public bool? ExpirationReminderSent { get;  set; }

        public bool? IsVerified { get;  set; }

        public bool? IsCanceled { get;  set; }

        public bool? IsActive { get;  set; }
    }
}

/*
 * Holds one subscription record that ties an account to a plan type and tier, a vendor transaction
 * and receipt, verification state, expiry and cancellation. The constructor sets a fresh RowGuid,
 * UTC timestamps and default flags. Nothing here keeps ExpiresUtc, PriorExpirationUtc or the
 * cancellation fields in step with each other, so callers are responsible for that.
 */
namespace GaldaBex.Models.AbleCommerce
{
    using System;

    /// <summary>
    /// nc_Subscription Client Side Object - This object is auto-generated from the Entity Model
    /// </summary>
    public class nc_Subscription
    {
        public int SubscriptionId { get;  set; }

        public Guid RowGuid { get;  set; }

        public byte[] ts { get;  set; }

        public DateTime? CreatedUtc { get;  set; }

        public DateTime? LastUpdatedUtc { get;  set; }

        public int AccountID { get;  set; }

        public string AccountUsername { get;  set; }

        public bool? IsActive { get;  set; }

        public bool? IsFreeTrial { get;  set; }

        public DateTime? PurchaseDateUtc { get;  set; }

        public int? ProductId { get;  set; }

        public int? OrderItemId { get;  set; }

        public int PlanType { get;  set; }

        public int? PlanTier { get;  set; }

        public string Vendor { get;  set; }

        public string TransactionId { get;  set; }

        public int? AppId { get;  set; }

        public string AppTitle { get;  set; }

        public string ReceiptBase64 { get;  set; }

        public byte[] ReceiptBinary { get;  set; }

        public bool? IsVerified { get;  set; }

        public string ReceiptVerificationResponse { get;  set; }

        public string OriginalTransactionId { get;  set; }

        public DateTime? OriginalPurchaseDate { get;  set; }

        public string BundleId { get;  set; }

        public int? PlanTermMonths { get;  set; }

        /// <summary>
        /// ExpiresUtc is not nullable and the constructor does not set it, so an instance that is
        /// never assigned reports DateTime.MinValue.
        /// </summary>
        public DateTime ExpiresUtc { get;  set; }

        public DateTime? PriorExpirationUtc { get;  set; }

        public string Comments { get;  set; }

        public int? ac_SubscriptionId { get;  set; }

        public DateTime? NextVerificationDue { get;  set; }

        public bool? ExpirationReminderSent { get;  set; }

        public string ProductTitle { get;  set; }

        public string ProductCode { get;  set; }

        public int? AppVersion { get;  set; }

        public bool? IsNewReceipt { get;  set; }

        public bool? IsSandbox { get;  set; }

        public string UDID { get;  set; }

        public bool? IsCanceled { get;  set; }

        public DateTime? CancellationDate { get;  set; }

        public string CancellationDateString { get;  set; }

        public string RevalidationResponse { get;  set; }

        /// <summary>
        /// Initialize the class with default values.
        /// </summary>
        public nc_Subscription()
        {
            // Each new instance gets a newly generated Guid, so objects built without explicit
            // values do not share a RowGuid.
            RowGuid = Guid.NewGuid();
            // CreatedUtc, LastUpdatedUtc and PurchaseDateUtc each read DateTime.UtcNow on their
            // own, so the three can differ by a few ticks.
            CreatedUtc = DateTime.UtcNow;
            LastUpdatedUtc = DateTime.UtcNow;
            IsActive = true;
            IsFreeTrial = false;
            PurchaseDateUtc = DateTime.UtcNow;
            // PlanTier defaults to 0 rather than null, even though the property is nullable.
            PlanTier = 0;
            // IsVerified starts true and IsNewReceipt starts false, so a new record counts as
            // verified until a caller changes it.
            IsVerified = true;
            ExpirationReminderSent = false;
            IsNewReceipt = false;
            IsSandbox = false;
            IsCanceled = false;
        }
    }
}

/*
 * Holds one subscription record: account, purchase, receipt, verification, cancellation and expiry
 * details, all as settable properties. The constructor gives each new instance a fresh RowGuid and
 * stamps CreatedUtc, LastUpdatedUtc and PurchaseDateUtc with the current UTC time. It also sets
 * the flags so a new record starts active, verified, acknowledged false, not a free trial, not
 * canceled and not sandbox. Only SubscriptionId, RowGuid, AccountID, PlanType and ExpiresUtc are
 * non-nullable, and every other property may hold null.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class Subscription
    {
        public int SubscriptionId { get; set; }
        public System.Guid RowGuid { get; set; }
        public byte[]? ts { get; set; }
        public System.DateTime? CreatedUtc { get; set; }
        public System.DateTime? LastUpdatedUtc { get; set; }
        public int AccountID { get; set; }
        public string? AccountUsername { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsFreeTrial { get; set; }
        public System.DateTime? PurchaseDateUtc { get; set; }
        public int? ProductId { get; set; }
        public int? OrderItemId { get; set; }
        public int PlanType { get; set; }
        public int? PlanTier { get; set; }
        public string? Vendor { get; set; }
        public string? TransactionId { get; set; }
        public int? AppId { get; set; }
        public string? AppTitle { get; set; }
        public string? ReceiptBase64 { get; set; }
        public byte[]? ReceiptBinary { get; set; }
        public bool? IsVerified { get; set; }
        public string? ReceiptVerificationResponse { get; set; }
        public string? OriginalTransactionId { get; set; }
        public System.DateTime? OriginalPurchaseDate { get; set; }
        public string? BundleId { get; set; }
        public int? PlanTermMonths { get; set; }
        /// <summary>
        /// The constructor does not set ExpiresUtc, so until a caller assigns it, it keeps
        /// DateTime's default value, DateTime.MinValue.
        /// </summary>
        public System.DateTime ExpiresUtc { get; set; }
        public System.DateTime? PriorExpirationUtc { get; set; }
        public string? Comments { get; set; }
        public int? ac_SubscriptionId { get; set; }
        public System.DateTime? NextVerificationDue { get; set; }
        public bool? ExpirationReminderSent { get; set; }
        public string? ProductTitle { get; set; }
        public string? ProductCode { get; set; }
        public int? AppVersion { get; set; }
        public bool? IsNewReceipt { get; set; }
        public bool? IsSandbox { get; set; }
        public string? UDID { get; set; }
        public bool? IsCanceled { get; set; }
        public System.DateTime? CancellationDate { get; set; }
        public string? CancellationDateString { get; set; }
        public string? RevalidationResponse { get; set; }
        public string? PurchaseToken { get; set; }
        public bool? IsAcknowledged { get; set; }
        public string? ObfuscatedAccountId { get; set; }
        public string? ObfuscatedProfileId { get; set; }
        public string? Payload { get; set; }
        public string? OriginalJson { get; set; }
        public string? Signature { get; set; }
        public string? Misc { get; set; }

        public Subscription()
        {
            this.RowGuid = System.Guid.NewGuid();
            // These three assignments each read the clock separately, so CreatedUtc,
            // LastUpdatedUtc and PurchaseDateUtc can differ by a few ticks.
            this.CreatedUtc = System.DateTime.UtcNow;
            this.LastUpdatedUtc = System.DateTime.UtcNow;
            this.IsActive = true;
            this.IsFreeTrial = false;
            this.PurchaseDateUtc = System.DateTime.UtcNow;
            // PlanTier starts at 0 rather than null.
            this.PlanTier = 0;
            // IsVerified starts true, so a new record reads as verified until a caller sets it
            // otherwise.
            this.IsVerified = true;
            this.ExpirationReminderSent = false;
            this.IsNewReceipt = false;
            this.IsSandbox = false;
            this.IsCanceled = false;
            this.IsAcknowledged = false;
        }
    }
}

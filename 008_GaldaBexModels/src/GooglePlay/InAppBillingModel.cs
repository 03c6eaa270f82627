using System;

namespace GaldaBex.Models.GooglePlay
{
    /// <summary>
    /// A Google Play purchase as the app posts it to googleplay/recordinapppurchase: the store's
    /// purchase fields plus the user and app; they land in the Subscription table.
    /// </summary>
    public class InAppBillingModel
    {
        public int UserId { get; set; }
        public int AppId { get; set; }
        public string Id { get; set; }
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
        public DateTime TransactionDateUtc { get; set; }
        public bool AutoRenewing { get; set; }
        public bool IsAcknowledged { get; set; }
        public string ObfuscatedAccountId { get; set; }
        public string ObfuscatedProfileId { get; set; }
        public string Payload { get; set; }
        public string OriginalJson { get; set; }
        public string Signature { get; set; }
    }
}

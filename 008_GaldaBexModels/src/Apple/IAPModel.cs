using System;

namespace GaldaBex.Models.Apple
{
    /// <summary>
    /// An App Store in-app purchase as the app posts it to apple/recordinapppurchase; the fields
    /// land in the Subscription table.
    /// </summary>
    public class IAPModel
    {
        public int UserId { get; set; }
        public string Username { get; set; }
        public int AppId { get; set; }
        public string AppVersion { get; set; }
        public string ProductId { get; set; }
        public string TransactionId { get; set; }
        public string OriginalTransactionId { get; set; }
        public DateTime? PurchaseDateUtc { get; set; }
        public string ReceiptBase64 { get; set; }
        public string BundleId { get; set; }
        public bool IsSandbox { get; set; }
    }
}

/*
 * Holds one result row with subscription and account IDs, an optional app ID and a receipt string.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class Subscriptions_GetAppleSubscriptionsToVerifyReturnModel
    {
        public int SubscriptionId { get; set; }
        public int AccountID { get; set; }
        public int? AppId { get; set; }
        public string? ReceiptBase64 { get; set; }
    }
}

namespace GaldaBex.Models.GooglePlay
{
    /// <summary>
    /// A Google Play purchase as GooglePlayClient posts it to googleplay/recordinapppurchase.
    /// </summary>
    public class InAppBillingModel
    {
        public int UserId { get; set; }
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
    }
}

namespace GaldaBex.Models.Apple
{
    /// <summary>
    /// An App Store in-app purchase as AppleClient posts it to apple/recordinapppurchase.
    /// </summary>
    public class IAPModel
    {
        public int UserId { get; set; }
        public string ProductId { get; set; }
        public string TransactionId { get; set; }
    }
}

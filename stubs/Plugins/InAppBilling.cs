// Stand-in for the Plugin.InAppBilling package (Google Play billing), written for this project.
// There is no store here: billing answers unpaid. No product is known and nothing is owned unless a test's own
// call sets it through InAppBillingTestHook; PurchaseAsync never buys (it answers null, no purchase).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public enum ItemType { InAppPurchase, Subscription }

    public enum PurchaseState { Unknown, Purchased, Canceled, Refunded, Pending, Failed, Restored }

    public class InAppBillingProduct
    {
        public string ProductId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string LocalizedPrice { get; set; }
        public string CurrencyCode { get; set; }
        public long MicrosPrice { get; set; }
    }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
        public DateTime TransactionDateUtc { get; set; }
        public PurchaseState State { get; set; }
        public bool AutoRenewing { get; set; }
        public ItemType ItemType { get; set; }
    }

    public interface IInAppBilling
    {
        bool InTestingMode { get; set; }
        Task<bool> ConnectAsync(bool enablePendingPurchases = true);
        Task DisconnectAsync();
        Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);
        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);
        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null);
    }

    public static class CrossInAppBilling
    {
        public static IInAppBilling Current { get; } = new InAppBillingImplementation();

        sealed class InAppBillingImplementation : IInAppBilling
        {
            public bool InTestingMode { get; set; }

            public Task<bool> ConnectAsync(bool enablePendingPurchases = true) => Task.FromResult(true);
            public Task DisconnectAsync() => Task.CompletedTask;

            public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds) =>
                Task.FromResult<IEnumerable<InAppBillingProduct>>(InAppBillingTestHook.Products(itemType)
                    .Where(p => productIds == null || productIds.Length == 0 || productIds.Contains(p.ProductId)).ToList());

            public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) =>
                Task.FromResult<IEnumerable<InAppBillingPurchase>>(InAppBillingTestHook.Purchases(itemType));

            /// <summary>Nothing can be bought here: no purchase is made.</summary>
            public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null) =>
                Task.FromResult<InAppBillingPurchase>(null);
        }
    }

    /// <summary>For tests only: the one way to make billing know a product or hold a purchase.</summary>
    public static class InAppBillingTestHook
    {
        static readonly List<(ItemType type, InAppBillingProduct product)> products = new List<(ItemType, InAppBillingProduct)>();
        static readonly List<InAppBillingPurchase> purchases = new List<InAppBillingPurchase>();

        public static void AddProduct(ItemType itemType, InAppBillingProduct product) { lock (products) products.Add((itemType, product)); }

        public static InAppBillingPurchase SetPurchase(string productId, ItemType itemType)
        {
            var purchase = new InAppBillingPurchase
            {
                Id = Guid.NewGuid().ToString("N"), ProductId = productId, PurchaseToken = Guid.NewGuid().ToString("N"),
                TransactionDateUtc = DateTime.UtcNow, State = PurchaseState.Purchased, AutoRenewing = itemType == ItemType.Subscription, ItemType = itemType,
            };
            lock (purchases) purchases.Add(purchase);
            return purchase;
        }

        public static void Reset()
        {
            lock (products) products.Clear();
            lock (purchases) purchases.Clear();
        }

        internal static List<InAppBillingProduct> Products(ItemType itemType) { lock (products) return products.Where(p => p.type == itemType).Select(p => p.product).ToList(); }
        internal static List<InAppBillingPurchase> Purchases(ItemType itemType) { lock (purchases) return purchases.Where(p => p.ItemType == itemType).ToList(); }
    }
}

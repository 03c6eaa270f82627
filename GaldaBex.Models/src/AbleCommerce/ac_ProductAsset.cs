/*
 * Holds one asset URL attached to a product, with a sort position that starts at 0 and a reference
 * to the product.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_ProductAsset
    {
        public int ProductAssetId { get; set; }
        public int ProductId { get; set; }
        public string AssetUrl { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ac_Product ac_Product { get; set; }

        public ac_ProductAsset()
        {
            this.OrderBy = 0;
        }
    }
}

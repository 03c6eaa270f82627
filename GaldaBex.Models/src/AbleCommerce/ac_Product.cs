/*
 * Holds one catalog product for a store: pricing, dimensions, SKU and model, stock counts and
 * mode, images and text, visibility and purchase rules, and variable-price bounds. Eight single
 * references (kit, subscription plan, manufacturer, store, tax code, vendor, warehouse, wrap
 * group) stay null until set, while the constructor gives all nineteen collections empty lists so
 * they can be enumerated or added to at once.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Product
    {
        public int ProductId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Price, CostOfGoods and MSRP are three separate decimals; nothing in this class compares
        /// or derives them.
        /// </summary>
        public decimal Price { get; set; }
        public decimal CostOfGoods { get; set; }
        public decimal MSRP { get; set; }
        /// <summary>
        /// Weight and the three dimensions are decimals with no unit recorded here.
        /// </summary>
        public decimal Weight { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        /// <summary>
        /// ManufacturerId is nullable, unlike StoreId, so a product can exist with no manufacturer;
        /// the same holds for TaxCodeId, WarehouseId, VendorId and WrapGroupId.
        /// </summary>
        public int? ManufacturerId { get; set; }
        public string Sku { get; set; }
        public string ModelNumber { get; set; }
        public string DisplayPage { get; set; }
        public int? TaxCodeId { get; set; }
        /// <summary>
        /// ShippableId is a byte and the constructor sets it to 0.
        /// </summary>
        public byte ShippableId { get; set; }
        public int? WarehouseId { get; set; }
        public byte InventoryModeId { get; set; }
        /// <summary>
        /// InStock and InStockWarningLevel are signed ints, so nothing at this level stops a
        /// negative count.
        /// </summary>
        public int InStock { get; set; }
        public int InStockWarningLevel { get; set; }
        public string ThumbnailUrl { get; set; }
        public string ThumbnailAltText { get; set; }
        public string ImageUrl { get; set; }
        public string ImageAltText { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string ExtendedDescription { get; set; }
        public int? VendorId { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a product whose dates are never set holds
        /// DateTime.MinValue in each; this class does not update LastModifiedDate.
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
        public System.DateTime LastModifiedDate { get; set; }
        /// <summary>
        /// IsFeatured through AllowBackorder start false; the constructor does not set them.
        /// </summary>
        public bool IsFeatured { get; set; }
        public bool IsProhibited { get; set; }
        public bool AllowReviews { get; set; }
        public bool AllowBackorder { get; set; }
        public int? WrapGroupId { get; set; }
        public bool ExcludeFromFeed { get; set; }
        public string HtmlHead { get; set; }
        public bool DisablePurchase { get; set; }
        /// <summary>
        /// MinQuantity and MaxQuantity are shorts that start at 0; nothing here checks that the
        /// minimum is at most the maximum.
        /// </summary>
        public short MinQuantity { get; set; }
        public short MaxQuantity { get; set; }
        public byte VisibilityId { get; set; }
        public string Theme { get; set; }
        public string IconUrl { get; set; }
        public string IconAltText { get; set; }
        public bool IsGiftCertificate { get; set; }
        /// <summary>
        /// UseVariablePrice is a separate flag from MinimumPrice and MaximumPrice, which are
        /// nullable; nothing here requires the bounds to be set when the flag is true.
        /// </summary>
        public bool UseVariablePrice { get; set; }
        public decimal? MinimumPrice { get; set; }
        public decimal? MaximumPrice { get; set; }
        public string SearchKeywords { get; set; }
        public bool HidePrice { get; set; }
    
        /// <summary>
        /// ac_Kit and ac_SubscriptionPlan are single references, not collections, so each product
        /// links to at most one of each.
        /// </summary>
        public virtual ac_Kit ac_Kit { get; set; }
        public virtual ac_SubscriptionPlan ac_SubscriptionPlan { get; set; }
        public virtual ICollection<ac_BasketItem> ac_BasketItems { get; set; }
        public virtual ICollection<ac_CouponProduct> ac_CouponProducts { get; set; }
        public virtual ICollection<ac_OrderItem> ac_OrderItems { get; set; }
        public virtual ICollection<ac_ProductAsset> ac_ProductAssets { get; set; }
        public virtual ICollection<ac_ProductCustomField> ac_ProductCustomFields { get; set; }
        public virtual ICollection<ac_ProductDigitalGood> ac_ProductDigitalGoods { get; set; }
        public virtual ICollection<ac_ProductImage> ac_ProductImages { get; set; }
        public virtual ICollection<ac_ProductKitComponent> ac_ProductKitComponents { get; set; }
        public virtual ICollection<ac_ProductOption> ac_ProductOptions { get; set; }
        public virtual ICollection<ac_ProductProductTemplate> ac_ProductProductTemplates { get; set; }
        public virtual ICollection<ac_ProductReview> ac_ProductReviews { get; set; }
        public virtual ICollection<ac_ProductTemplateField> ac_ProductTemplateFields { get; set; }
        public virtual ICollection<ac_ProductVariant> ac_ProductVariants { get; set; }
        public virtual ICollection<ac_ProductVolumeDiscount> ac_ProductVolumeDiscounts { get; set; }
        /// <summary>
        /// Two collections of ac_RelatedProduct are kept, one named for ChildProductId and one for
        /// ProductId; the constructor gives each its own list, so adding to one does not touch the
        /// other.
        /// </summary>
        public virtual ICollection<ac_RelatedProduct> ac_RelatedProducts_ChildProductId { get; set; }
        public virtual ICollection<ac_RelatedProduct> ac_RelatedProducts_ProductId { get; set; }
        public virtual ICollection<ac_Special> ac_Specials { get; set; }
        public virtual ICollection<ac_UpsellProduct> ac_UpsellProducts { get; set; }
        public virtual ICollection<ac_WishlistItem> ac_WishlistItems { get; set; }
        public virtual ac_Manufacturer ac_Manufacturer { get; set; }
        public virtual ac_Store ac_Store { get; set; }
        public virtual ac_TaxCode ac_TaxCode { get; set; }
        public virtual ac_Vendor ac_Vendor { get; set; }
        public virtual ac_Warehouse ac_Warehouse { get; set; }
        public virtual ac_WrapGroup ac_WrapGroup { get; set; }

        public ac_Product()
        {
            this.ShippableId = 0;
            this.ac_BasketItems = new List<ac_BasketItem>();
            this.ac_CouponProducts = new List<ac_CouponProduct>();
            this.ac_OrderItems = new List<ac_OrderItem>();
            this.ac_ProductAssets = new List<ac_ProductAsset>();
            this.ac_ProductCustomFields = new List<ac_ProductCustomField>();
            this.ac_ProductDigitalGoods = new List<ac_ProductDigitalGood>();
            this.ac_ProductImages = new List<ac_ProductImage>();
            this.ac_ProductKitComponents = new List<ac_ProductKitComponent>();
            this.ac_ProductOptions = new List<ac_ProductOption>();
            this.ac_ProductProductTemplates = new List<ac_ProductProductTemplate>();
            this.ac_ProductReviews = new List<ac_ProductReview>();
            this.ac_ProductTemplateFields = new List<ac_ProductTemplateField>();
            this.ac_ProductVariants = new List<ac_ProductVariant>();
            this.ac_ProductVolumeDiscounts = new List<ac_ProductVolumeDiscount>();
            this.ac_RelatedProducts_ChildProductId = new List<ac_RelatedProduct>();
            this.ac_RelatedProducts_ProductId = new List<ac_RelatedProduct>();
            this.ac_Specials = new List<ac_Special>();
            this.ac_UpsellProducts = new List<ac_UpsellProduct>();
            this.ac_WishlistItems = new List<ac_WishlistItem>();
        }
    }
}

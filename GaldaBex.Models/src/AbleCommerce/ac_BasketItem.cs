/*
 * Holds one line in a basket: product id, name, sku, price, weight, quantity, tax values, gift
 * options and several text list fields. It references its basket, product, tax code, wishlist item
 * and wrap style. Each item also owns a collection of entered input values, which the constructor
 * starts as an empty list.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_BasketItem
    {
        public int BasketItemId { get; set; }
        public int ParentItemId { get; set; }
        public int BasketId { get; set; }
        /// <summary>
        /// BasketShipmentId is nullable, so a basket item can have no shipment id at all.
        /// </summary>
        public Nullable<int> BasketShipmentId { get; set; }
        public int ProductId { get; set; }
        public string OptionList { get; set; }
        public Nullable<int> TaxCodeId { get; set; }
        public string Name { get; set; }
        public string Sku { get; set; }
        public decimal Price { get; set; }
        public decimal Weight { get; set; }
        /// <summary>
        /// Quantity is a short, so one line cannot hold a quantity above 32767.
        /// </summary>
        public short Quantity { get; set; }
        public string LineMessage { get; set; }
        public short OrderItemTypeId { get; set; }
        public short OrderBy { get; set; }
        public Nullable<int> WrapStyleId { get; set; }
        public string GiftMessage { get; set; }
        public Nullable<int> WishlistItemId { get; set; }
        public byte ShippableId { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public decimal TaxRate { get; set; }
        public decimal TaxAmount { get; set; }
        public string KitList { get; set; }
        public string CustomFields { get; set; }
        public virtual ICollection<ac_BasketItemInput> ac_BasketItemInputs { get; set; }
        public virtual ac_Basket ac_Basket { get; set; }
        public virtual ac_Product ac_Product { get; set; }
        public virtual ac_TaxCode ac_TaxCode { get; set; }
        public virtual ac_WishlistItem ac_WishlistItem { get; set; }
        public virtual ac_WrapStyle ac_WrapStyle { get; set; }
    
        public ac_BasketItem()
        {
            this.OrderBy = 0;
            this.ac_BasketItemInputs = new List<ac_BasketItemInput>();
        }
    }
}

/*
 * Holds one line of an order: product, name, SKU, option and kit text, price, weight, cost,
 * quantity, tax and gift details, with links to its order, shipment, product, tax code, wishlist
 * item and wrap style. Four child collections start as empty lists.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderItem
    {
        public int OrderItemId { get; set; }
        public int OrderId { get; set; }
        /// <summary>
        /// ParentItemId is a bare nullable id; this class has no navigation property for the parent
        /// item.
        /// </summary>
        public int? ParentItemId { get; set; }
        public short OrderItemTypeId { get; set; }
        public byte ShippableId { get; set; }
        /// <summary>
        /// OrderShipmentId and ProductId are nullable, so an item need not belong to a shipment or
        /// point to a product.
        /// </summary>
        public int? OrderShipmentId { get; set; }
        public int? ProductId { get; set; }
        public string Name { get; set; }
        public string OptionList { get; set; }
        public string VariantName { get; set; }
        public string Sku { get; set; }
        public decimal Price { get; set; }
        public decimal Weight { get; set; }
        public decimal CostOfGoods { get; set; }
        /// <summary>
        /// Quantity is a short, so it holds at most 32767.
        /// </summary>
        public short Quantity { get; set; }
        public string LineMessage { get; set; }
        public short OrderBy { get; set; }
        public string GiftMessage { get; set; }
        public int? TaxCodeId { get; set; }
        public int? WrapStyleId { get; set; }
        public int? WishlistItemId { get; set; }
        public short InventoryStatusId { get; set; }
        /// <summary>
        /// TaxRate and TaxAmount are both stored; nothing here computes the amount from the rate,
        /// price or quantity.
        /// </summary>
        public decimal TaxRate { get; set; }
        public decimal TaxAmount { get; set; }
        public string KitList { get; set; }
        public string CustomFields { get; set; }
    
        public virtual ICollection<ac_GiftCertificate> ac_GiftCertificates { get; set; }
        public virtual ICollection<ac_OrderItemDigitalGood> ac_OrderItemDigitalGoods { get; set; }
        public virtual ICollection<ac_OrderItemInput> ac_OrderItemInputs { get; set; }
        public virtual ICollection<ac_Subscription> ac_Subscriptions { get; set; }
        public virtual ac_Order ac_Order { get; set; }
        public virtual ac_OrderShipment ac_OrderShipment { get; set; }
        public virtual ac_Product ac_Product { get; set; }
        public virtual ac_TaxCode ac_TaxCode { get; set; }
        public virtual ac_WishlistItem ac_WishlistItem { get; set; }
        public virtual ac_WrapStyle ac_WrapStyle { get; set; }

        public ac_OrderItem()
        {
            // New items start with OrderBy 0.
            this.OrderBy = 0;
            this.ac_GiftCertificates = new List<ac_GiftCertificate>();
            this.ac_OrderItemDigitalGoods = new List<ac_OrderItemDigitalGood>();
            this.ac_OrderItemInputs = new List<ac_OrderItemInput>();
            this.ac_Subscriptions = new List<ac_Subscription>();
        }
    }
}

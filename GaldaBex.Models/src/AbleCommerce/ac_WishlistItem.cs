using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// One product on a wishlist, together with its chosen options, kit items and personal inputs.
    /// Desired and Received track how much is wanted and how much has been bought, which suits gift
    /// registries.
    /// </summary>
    public class ac_WishlistItem
    {
        /// <summary>
        ///   <para>An identifier for the wishlist item. Primary Key.</para>
        /// </summary>
        public int WishlistItemId { get; set; }

        /// <summary>
        ///   <para>Identifier for the wishlist that this item belongs to. Primary Key.</para>
        /// </summary>
        public int WishlistId { get; set; }

        /// <summary>
        ///   <para>The unique id for the product. Primary Key.</para>
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        ///   <para>Serialized list of selected product options.</para>
        /// </summary>
        public string OptionList { get; set; }

        /// <summary>
        ///   <para>The serialized list of kit items.</para>
        /// </summary>
        public string KitList { get; set; }

        /// <summary>
        ///   <para>The price this product was added with.</para>
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        ///   <para>Personalized message supplied by the shopper to search on.</para>
        /// </summary>
        public string LineMessage { get; set; }

        /// <summary>
        ///   <para>The date this item was added.</para>
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        ///   <para>The date the quantities were last updated.</para>
        /// </summary>
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        ///   <para>The quantity of this product sought by the user. This is also used for gift registries to specify the number of identical items to purchase.</para>
        /// </summary>
        public short Desired { get; set; }

        /// <summary>
        ///   <para>The quantity of this product already purchased.</para>
        /// </summary>
        public short Received { get; set; }

        /// <summary>
        ///   <para>The priority level of this item for the owner of the wishlist. Higher priorities are displayed first.</para>
        /// </summary>
        public byte Priority { get; set; }

        /// <summary>
        ///   <para>Comments entered by the wishlist owner or visitors.</para>
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Basket and order items that came from this wishlist item, and its input values. Each
        /// collection starts empty.
        /// </summary>
        public virtual ICollection<ac_BasketItem> ac_BasketItems { get; set; }
        public virtual ICollection<ac_OrderItem> ac_OrderItems { get; set; }
        public virtual ICollection<ac_WishlistItemInput> ac_WishlistItemInputs { get; set; }
        public virtual ac_Product ac_Product { get; set; }
        public virtual ac_Wishlist ac_Wishlist { get; set; }

        /// <summary>
        /// Collections start empty so a new item can be enumerated without null checks.
        /// </summary>
        public ac_WishlistItem()
        {
            this.ac_BasketItems = new List<ac_BasketItem>();
            this.ac_OrderItems = new List<ac_OrderItem>();
            this.ac_WishlistItemInputs = new List<ac_WishlistItemInput>();
        }
    }
}

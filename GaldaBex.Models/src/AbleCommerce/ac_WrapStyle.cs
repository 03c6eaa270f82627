using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A gift wrap option inside a group, with an extra price and an optional tax code. OrderBy
    /// sets the display order, and the constructor starts it at 0.
    /// </summary>
    public class ac_WrapStyle
    {
        /// <summary>
        ///   <para>The unique identifier for the gift wrap style. Primary Key.</para>
        /// </summary>
        public int WrapStyleId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the parent group. Unique Index.</para>
        /// </summary>
        public int WrapGroupId { get; set; }

        /// <summary>
        ///   <para>The name of the gift wrap style. Unique Index.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///   <para>Identifies the tax this wrap style should be taxed with.</para>
        /// </summary>
        public int? TaxCodeId { get; set; }

        /// <summary>
        ///   <para>The additional amount that will be charged for this gift wrap style.</para>
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        ///   <para>URL of the imagefile to display for this gift wrap style.</para>
        /// </summary>
        public string ThumbnailUrl { get; set; }

        /// <summary>
        ///   <para>URL of the imagefile to display for this gift wrap style.</para>
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        ///   <para>Indicates the order to display this style.</para>
        /// </summary>
        public short OrderBy { get; set; }

        public virtual ICollection<ac_BasketItem> ac_BasketItems { get; set; }
        public virtual ICollection<ac_OrderItem> ac_OrderItems { get; set; }
        /// <summary>
        /// Null when TaxCodeId is null.
        /// </summary>
        public virtual ac_TaxCode ac_TaxCode { get; set; }
        public virtual ac_WrapGroup ac_WrapGroup { get; set; }

        /// <summary>
        /// OrderBy is set to 0 here. Basket and order item lists start empty.
        /// </summary>
        public ac_WrapStyle()
        {
            this.OrderBy = 0;
            this.ac_BasketItems = new List<ac_BasketItem>();
            this.ac_OrderItems = new List<ac_OrderItem>();
        }
    }
}

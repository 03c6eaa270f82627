using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A named list of products owned by one user. ViewPassword may be null or empty for a list
    /// that is not protected.
    /// </summary>
    public class ac_Wishlist
    {
        /// <summary>
        ///   <para>An identifier for the wishlist. Primary Key.</para>
        /// </summary>
        public int WishlistId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the owner of this wishlist. Unique Index.</para>
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///   <para>The name for this wishlist.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///   <para>The password needed to view this list. Can be null or empty if this list is not protected.</para>
        /// </summary>
        public string ViewPassword { get; set; }

        /// <summary>
        /// Items on the list. The collection starts empty in the constructor.
        /// </summary>
        public virtual ICollection<ac_WishlistItem> ac_WishlistItems { get; set; }
        public virtual ac_User ac_User { get; set; }

        /// <summary>
        /// Starts the item list empty.
        /// </summary>
        public ac_Wishlist()
        {
            this.ac_WishlistItems = new List<ac_WishlistItem>();
        }
    }
}

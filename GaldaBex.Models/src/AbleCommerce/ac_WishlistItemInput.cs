using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A value the shopper entered for one input field on a wishlist item. It is keyed by its own
    /// id, the item and the field.
    /// </summary>
    public class ac_WishlistItemInput
    {
        /// <summary>
        ///   <para>The unique identifier for the wishlist item input. Primary Key.</para>
        /// </summary>
        public int WishlistItemInputId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the wishlist item. Primary Key.</para>
        /// </summary>
        public int WishlistItemId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the input field. Primary Key.</para>
        /// </summary>
        public int InputFieldId { get; set; }

        /// <summary>
        ///   <para>The original text of the input field.</para>
        /// </summary>
        public string InputValue { get; set; }

        /// <summary>
        /// Navigation to the input field and the owning wishlist item.
        /// </summary>
        public virtual ac_InputField ac_InputField { get; set; }
        public virtual ac_WishlistItem ac_WishlistItem { get; set; }

    }
}

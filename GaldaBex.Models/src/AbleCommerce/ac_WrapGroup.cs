using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A named set of gift wrap styles, unique by name within a store. Products point to it to say
    /// which wraps they offer.
    /// </summary>
    public class ac_WrapGroup
    {
        /// <summary>
        ///   <para>The unique identifier for the gift wrap style. Primary Key.</para>
        /// </summary>
        public int WrapGroupId { get; set; }

        /// <summary>
        ///   <para>Identifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>The name of the gift wrap group. Unique Index.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Products that use this group and the styles within it. Both start empty in the
        /// constructor.
        /// </summary>
        public virtual ICollection<ac_Product> ac_Products { get; set; }
        public virtual ICollection<ac_WrapStyle> ac_WrapStyles { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// Collections start empty so a new group can be filled before it is saved.
        /// </summary>
        public ac_WrapGroup()
        {
            this.ac_Products = new List<ac_Product>();
            this.ac_WrapStyles = new List<ac_WrapStyle>();
        }
    }
}

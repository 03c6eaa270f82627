using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A supplier, unique by name within a store, linked to its products and to groups.
    /// </summary>
    public class ac_Vendor
    {
        /// <summary>
        ///   <para>Identifies the vendor. Primary Key.</para>
        /// </summary>
        public int VendorId { get; set; }

        /// <summary>
        ///   <para>Identifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>The vendor/supplier name. Unique Index.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///   <para>The E-mail address of the vendor (supplier) for notification purposes.</para>
        /// </summary>
        public string Email { get; set; }

        public virtual ICollection<ac_Product> ac_Products { get; set; }
        public virtual ICollection<ac_VendorGroup> ac_VendorGroups { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// Collections start empty so products and groups can be added to a new vendor directly.
        /// </summary>
        public ac_Vendor()
        {
            this.ac_Products = new List<ac_Product>();
            this.ac_VendorGroups = new List<ac_VendorGroup>();
        }
    }
}

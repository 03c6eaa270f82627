using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A named discount made of levels in ac_VolumeDiscountLevels. It applies to categories,
    /// products or groups through its link collections, or store wide when IsGlobal is set.
    /// </summary>
    public class ac_VolumeDiscount
    {
        /// <summary>
        ///   <para>Identifies the quantity break. Primary Key.</para>
        /// </summary>
        public int VolumeDiscountId { get; set; }

        /// <summary>
        ///   <para>Identifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>Volume discount name used for identification purposes. Unique Index.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Chooses whether the level bounds are compared with a value or a quantity.
        /// </summary>
        public bool IsValueBased { get; set; }

        /// <summary>
        ///   <para>Indicates whether the discount is a store wide volume discount.</para>
        /// </summary>
        public bool IsGlobal { get; set; }

        public virtual ICollection<ac_CategoryVolumeDiscount> ac_CategoryVolumeDiscounts { get; set; }
        public virtual ICollection<ac_ProductVolumeDiscount> ac_ProductVolumeDiscounts { get; set; }
        public virtual ICollection<ac_VolumeDiscountGroup> ac_VolumeDiscountGroups { get; set; }
        public virtual ICollection<ac_VolumeDiscountLevel> ac_VolumeDiscountLevels { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// Every link and level collection starts empty.
        /// </summary>
        public ac_VolumeDiscount()
        {
            this.ac_CategoryVolumeDiscounts = new List<ac_CategoryVolumeDiscount>();
            this.ac_ProductVolumeDiscounts = new List<ac_ProductVolumeDiscount>();
            this.ac_VolumeDiscountGroups = new List<ac_VolumeDiscountGroup>();
            this.ac_VolumeDiscountLevels = new List<ac_VolumeDiscountLevel>();
        }
    }
}

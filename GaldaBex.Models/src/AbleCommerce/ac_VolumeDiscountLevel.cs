using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// One tier of a volume discount. MinValue and MaxValue bound the tier, and DiscountAmount is a
    /// fixed amount or, when IsPercent is set, a percentage. For example, an amount of 10 with
    /// IsPercent set means 10 percent off.
    /// </summary>
    public class ac_VolumeDiscountLevel
    {
        /// <summary>
        ///   <para>The unique identifier for the volume discount level. Primary Key.</para>
        /// </summary>
        public int VolumeDiscountLevelId { get; set; }

        /// <summary>
        ///   <para>Identifies the quantity break. Unique Index.</para>
        /// </summary>
        public int VolumeDiscountId { get; set; }

        /// <summary>
        ///   <para>Minimum order amount for the volume discount.</para>
        /// </summary>
        public decimal MinValue { get; set; }

        /// <summary>
        ///   <para>Maximum value for this volume discount level.</para>
        /// </summary>
        public decimal MaxValue { get; set; }

        /// <summary>
        ///   <para>Amount to adjust the order total by. If IsPercent is true, this will multiply the order total by this value.</para>
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        ///   <para>Indicates whether the DiscountAmount should be treated as a dollar discount amount or a percentage amount.</para>
        /// </summary>
        public bool IsPercent { get; set; }

        /// <summary>
        /// Navigation to the parent discount, VolumeDiscountId.
        /// </summary>
        public virtual ac_VolumeDiscount ac_VolumeDiscount { get; set; }

    }
}

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Link between a volume discount and a group it is limited to.
    /// </summary>
    public class ac_VolumeDiscountGroup
    {
        /// <summary>
        ///   <para>The unique identifier for the volume discount level. Primary Key.</para>
        /// </summary>
        public int VolumeDiscountId { get; set; }

        /// <summary>
        ///   <para>Associated group.</para>
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// Navigation to the group and to the discount, matching the two ids.
        /// </summary>
        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_VolumeDiscount ac_VolumeDiscount { get; set; }

    }
}

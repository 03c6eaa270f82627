using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Join row between a vendor and a group. The pair of ids is the key.
    /// </summary>
    public class ac_VendorGroup
    {
        /// <summary>
        ///   <para>The unique identifier for the vendor. Primary Key.</para>
        /// </summary>
        public int VendorId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the group this vendor is assigned to. Primary Key.</para>
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// Navigation to both ends of the link.
        /// </summary>
        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_Vendor ac_Vendor { get; set; }

    }
}

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Join row between a tax rule and a ship zone. The two ids together form the key, so a
    /// duplicate pair cannot be stored.
    /// </summary>
    public class ac_TaxRuleShipZone
    {
        /// <summary>
        ///   <para>The unique identifier for the tax rule. Primary Key.</para>
        /// </summary>
        public int TaxRuleId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the ship zone. Primary Key.</para>
        /// </summary>
        public int ShipZoneId { get; set; }

        public virtual ac_ShipZone ac_ShipZone { get; set; }
        public virtual ac_TaxRule ac_TaxRule { get; set; }

    }
}

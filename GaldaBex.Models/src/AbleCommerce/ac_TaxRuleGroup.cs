using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Join row between a tax rule and a group. The pair TaxRuleId and GroupId is the key, so each
    /// pairing appears once.
    /// </summary>
    public class ac_TaxRuleGroup
    {
        /// <summary>
        ///   <para>The unique identifier for the tax rule. Primary Key.</para>
        /// </summary>
        public int TaxRuleId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the group. Primary Key.</para>
        /// </summary>
        public int GroupId { get; set; }

        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_TaxRule ac_TaxRule { get; set; }

    }
}

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Join row between a tax rule and a tax code. The two ids together form the key, so a
    /// duplicate pair is not allowed.
    /// </summary>
    public class ac_TaxRuleTaxCode
    {
        /// <summary>
        ///   <para>The unique identifier for the tax rule. Primary Key.</para>
        /// </summary>
        public int TaxRuleId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the tax code. Primary Key.</para>
        /// </summary>
        public int TaxCodeId { get; set; }

        public virtual ac_TaxCode ac_TaxCode { get; set; }
        public virtual ac_TaxRule ac_TaxRule { get; set; }

    }
}

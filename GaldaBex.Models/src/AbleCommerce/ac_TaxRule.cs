using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A rate applied to taxable items. It is limited to the groups, ship zones and tax codes in
    /// its link collections, and applied in Priority order.
    /// </summary>
    public class ac_TaxRule
    {
        /// <summary>
        ///   <para>Identifies the tax rule. Primary Key.</para>
        /// </summary>
        public int TaxRuleId { get; set; }

        /// <summary>
        ///   <para>Identifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>Name of the tax rule.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///   <para>Tax rate as percentage to apply to the subtotal of an order or basket item.</para>
        /// </summary>
        public decimal TaxRate { get; set; }

        /// <summary>
        ///   <para>Flag indicates whether to use the order billing address or shipping address for determining the applicable tax shipzone. 1 = Shipping, 2 = Billing, 3 = Store</para>
        /// </summary>
        public bool UseBillingAddress { get; set; }

        /// <summary>
        ///   <para>Flag indicates whether to apply only to tax codes or all taxable items. 1 = All, 2 = Tax Code(s).</para>
        /// </summary>
        public byte GroupRuleId { get; set; }

        /// <summary>
        ///   <para>Identifies the tax code the rule is for.</para>
        /// </summary>
        public int? TaxCodeId { get; set; }

        /// <summary>
        ///   <para>Priority order to determine when calculating tax. This allows multiple tax rules to be calculated for a given item until no higher priority rules exist for that item.</para>
        /// </summary>
        public short Priority { get; set; }

        /// <summary>
        ///   <para>Indicates whether to round up or down when calculating the tax amount for each line item.</para>
        /// </summary>
        public byte RoundingRuleId { get; set; }

        /// <summary>
        ///   <para>Flag indicates whether tax should be calculated per quantity item or calculated on the subtotal. 1 = Calc per Quantity, 2 = Calc on Subtotal.</para>
        /// </summary>
        public bool UsePerItemTax { get; set; }

        /// <summary>
        /// Link rows that limit the rule to user groups, ship zones and tax codes. Each collection
        /// starts empty in the constructor.
        /// </summary>
        public virtual ICollection<ac_TaxRuleGroup> ac_TaxRuleGroups { get; set; }
        public virtual ICollection<ac_TaxRuleShipZone> ac_TaxRuleShipZones { get; set; }
        public virtual ICollection<ac_TaxRuleTaxCode> ac_TaxRuleTaxCodes { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// Collections start empty so a new rule can take links before it is saved.
        /// </summary>
        public ac_TaxRule()
        {
            this.ac_TaxRuleGroups = new List<ac_TaxRuleGroup>();
            this.ac_TaxRuleShipZones = new List<ac_TaxRuleShipZone>();
            this.ac_TaxRuleTaxCodes = new List<ac_TaxRuleTaxCode>();
        }
    }
}

/*
 * Models one tax code that belongs to a store, together with the entities that refer to it. Each
 * collection property lists rows of another type that carry this tax code. ac_TaxRuleTaxCodes
 * links the code to tax rules through pairs of TaxRuleId and TaxCodeId. The constructor starts
 * every collection as an empty List, so a new instance can be enumerated or added to at once with
 * no null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_TaxCode
    {
        /// <summary>
        ///   <para>Identifies the tax code. Primary Key.</para>
        /// </summary>
        public int TaxCodeId { get; set; }

        /// <summary>
        ///   <para>Identifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>Tax code name. Unique Index.</para>
        /// </summary>
        public string Name { get; set; }

        public virtual ICollection<ac_BasketItem> ac_BasketItems { get; set; }
        public virtual ICollection<ac_OrderItem> ac_OrderItems { get; set; }
        public virtual ICollection<ac_Product> ac_Products { get; set; }
        public virtual ICollection<ac_ShipMethod> ac_ShipMethods { get; set; }
        public virtual ICollection<ac_SubscriptionPlan> ac_SubscriptionPlans { get; set; }
        public virtual ICollection<ac_TaxRuleTaxCode> ac_TaxRuleTaxCodes { get; set; }
        public virtual ICollection<ac_WrapStyle> ac_WrapStyles { get; set; }
        /// <summary>
        /// The constructor leaves this null until the owning store is assigned.
        /// </summary>
        public virtual ac_Store ac_Store { get; set; }

        public ac_TaxCode()
        {
            this.ac_BasketItems = new List<ac_BasketItem>();
            this.ac_OrderItems = new List<ac_OrderItem>();
            this.ac_Products = new List<ac_Product>();
            this.ac_ShipMethods = new List<ac_ShipMethod>();
            this.ac_SubscriptionPlans = new List<ac_SubscriptionPlan>();
            this.ac_TaxRuleTaxCodes = new List<ac_TaxRuleTaxCode>();
            this.ac_WrapStyles = new List<ac_WrapStyle>();
        }
    }
}

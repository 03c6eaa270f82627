/*
 * Defines a store group with a name, a description, a tax-exempt flag and a read-only flag. The
 * group is the hub for eleven collections of related rows, from affiliates and coupon links to
 * user, vendor and volume discount links. The constructor sets all eleven to empty lists, so each
 * can be read or added to on a new group without a null check.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Group
    {
        public int GroupId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsTaxExempt { get; set; }
        /// <summary>
        /// IsReadOnly is only a stored flag; none of these setters refuses a change when it is
        /// true.
        /// </summary>
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// This collection pairs with ac_Affiliate.ac_Group and that class's nullable GroupId.
        /// Nothing in either class keeps the two sides in step.
        /// </summary>
        public virtual ICollection<ac_Affiliate> ac_Affiliates { get; set; }
        public virtual ICollection<ac_CouponGroup> ac_CouponGroups { get; set; }
        public virtual ICollection<ac_GroupRole> ac_GroupRoles { get; set; }
        public virtual ICollection<ac_PaymentMethodGroup> ac_PaymentMethodGroups { get; set; }
        public virtual ICollection<ac_ShipMethodGroup> ac_ShipMethodGroups { get; set; }
        public virtual ICollection<ac_SpecialGroup> ac_SpecialGroups { get; set; }
        public virtual ICollection<ac_SubscriptionPlan> ac_SubscriptionPlans { get; set; }
        public virtual ICollection<ac_TaxRuleGroup> ac_TaxRuleGroups { get; set; }
        public virtual ICollection<ac_UserGroup> ac_UserGroups { get; set; }
        public virtual ICollection<ac_VendorGroup> ac_VendorGroups { get; set; }
        public virtual ICollection<ac_VolumeDiscountGroup> ac_VolumeDiscountGroups { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_Group()
        {
            this.ac_Affiliates = new List<ac_Affiliate>();
            this.ac_CouponGroups = new List<ac_CouponGroup>();
            this.ac_GroupRoles = new List<ac_GroupRole>();
            this.ac_PaymentMethodGroups = new List<ac_PaymentMethodGroup>();
            this.ac_ShipMethodGroups = new List<ac_ShipMethodGroup>();
            this.ac_SpecialGroups = new List<ac_SpecialGroup>();
            this.ac_SubscriptionPlans = new List<ac_SubscriptionPlan>();
            this.ac_TaxRuleGroups = new List<ac_TaxRuleGroup>();
            this.ac_UserGroups = new List<ac_UserGroup>();
            this.ac_VendorGroups = new List<ac_VendorGroup>();
            this.ac_VolumeDiscountGroups = new List<ac_VolumeDiscountGroup>();
        }
    }
}

/*
 * Defines a store coupon: its code and discount amount, whether that amount is a percent, and its
 * purchase, quantity and use limits. It also holds an optional date window, a product rule byte
 * and whether the coupon combines with others. Related basket, combo, group, product and ship
 * method rows each get an empty list in the constructor.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Coupon
    {
        public int CouponId { get; set; }
        public int StoreId { get; set; }
        public Nullable<byte> CouponTypeId { get; set; }
        public string Name { get; set; }
        public string CouponCode { get; set; }
        public decimal DiscountAmount { get; set; }
        public bool IsPercent { get; set; }
        public decimal MaxValue { get; set; }
        public decimal MinPurchase { get; set; }
        public short MinQuantity { get; set; }
        public short MaxQuantity { get; set; }
        public short QuantityInterval { get; set; }
        public short MaxUses { get; set; }
        public short MaxUsesPerCustomer { get; set; }
        /// <summary>
        /// StartDate and EndDate are both nullable, so either end of the date window can be left
        /// unset.
        /// </summary>
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public byte ProductRuleId { get; set; }
        public bool AllowCombine { get; set; }
        public virtual ICollection<ac_BasketCoupon> ac_BasketCoupons { get; set; }
        /// <summary>
        /// Two collections hold the same row type. Each ac_CouponCombo carries both a CouponId and
        /// a ComboCouponId, so a coupon can appear on either side of a pairing, and each list holds
        /// the rows for one side.
        /// </summary>
        public virtual ICollection<ac_CouponCombo> ac_CouponComboes_ComboCouponId { get; set; }
        public virtual ICollection<ac_CouponCombo> ac_CouponComboes_CouponId { get; set; }
        public virtual ICollection<ac_CouponGroup> ac_CouponGroups { get; set; }
        public virtual ICollection<ac_CouponProduct> ac_CouponProducts { get; set; }
        public virtual ICollection<ac_CouponShipMethod> ac_CouponShipMethods { get; set; }
        public virtual ac_Store ac_Store { get; set; }
        public ac_Coupon()
        {
            this.ac_BasketCoupons = new List<ac_BasketCoupon>();
            this.ac_CouponComboes_ComboCouponId = new List<ac_CouponCombo>();
            this.ac_CouponComboes_CouponId = new List<ac_CouponCombo>();
            this.ac_CouponGroups = new List<ac_CouponGroup>();
            this.ac_CouponProducts = new List<ac_CouponProduct>();
            this.ac_CouponShipMethods = new List<ac_CouponShipMethod>();
        }
    }
}

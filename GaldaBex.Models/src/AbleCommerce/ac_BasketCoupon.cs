/*
 * Links one coupon to one basket by their ids and records the date the coupon was applied.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_BasketCoupon
    {
        public int BasketId { get; set; }
        public int CouponId { get; set; }
        public DateTime AppliedDate { get; set; }
        public virtual ac_Basket ac_Basket { get; set; }
        public virtual ac_Coupon ac_Coupon { get; set; }
    }
}

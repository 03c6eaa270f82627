/*
 * Pairs two coupons by id, with a reference to each side of the pair.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CouponCombo
    {
        public int CouponId { get; set; }
        public int ComboCouponId { get; set; }
        public virtual ac_Coupon ComboCoupon { get; set; }
        public virtual ac_Coupon Coupon { get; set; }
    }
}

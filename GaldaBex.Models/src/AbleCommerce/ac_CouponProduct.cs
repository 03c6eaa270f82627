/*
 * Join row linking one coupon to one product, by id and by reference.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CouponProduct
    {
        public int CouponId { get; set; }
        public int ProductId { get; set; }
        public virtual ac_Coupon ac_Coupon { get; set; }
        public virtual ac_Product ac_Product { get; set; }
    }
}

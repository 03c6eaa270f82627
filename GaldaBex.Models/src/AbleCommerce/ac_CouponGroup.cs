/*
 * Join row linking one coupon to one group, by id and by reference.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CouponGroup
    {
        public int CouponId { get; set; }
        public int GroupId { get; set; }
        public virtual ac_Coupon ac_Coupon { get; set; }
        public virtual ac_Group ac_Group { get; set; }
    }
}

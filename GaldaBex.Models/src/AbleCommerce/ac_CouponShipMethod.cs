/*
 * Join row linking one coupon to one ship method, by id and by reference.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CouponShipMethod
    {
        public int CouponId { get; set; }
        public int ShipMethodId { get; set; }
        public virtual ac_Coupon ac_Coupon { get; set; }
        public virtual ac_ShipMethod ac_ShipMethod { get; set; }
    }
}

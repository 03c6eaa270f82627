namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Links a coupon code to an order; the code is held as text, not a key to a coupon row.
    /// </summary>
    public class ac_OrderCoupon
    {
        public int OrderId { get; set; }
        public string CouponCode { get; set; }
    
        public virtual ac_Order ac_Order { get; set; }
    }
}

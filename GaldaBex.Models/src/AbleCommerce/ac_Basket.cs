/*
 * Represents one user's basket and holds a content hash string. It links the basket's coupons,
 * items and shipments through three collections, and the constructor starts each of them as an
 * empty list rather than null.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Basket
    {
        public int BasketId { get; set; }
        public int UserId { get; set; }
        public string ContentHash { get; set; }
        public virtual ICollection<ac_BasketCoupon> ac_BasketCoupons { get; set; }
        public virtual ICollection<ac_BasketItem> ac_BasketItems { get; set; }
        public virtual ICollection<ac_BasketShipment> ac_BasketShipments { get; set; }
        public virtual ac_User ac_User { get; set; }
    
        public ac_Basket()
        {
            this.ac_BasketCoupons = new List<ac_BasketCoupon>();
            this.ac_BasketItems = new List<ac_BasketItem>();
            this.ac_BasketShipments = new List<ac_BasketShipment>();
        }
    }
}

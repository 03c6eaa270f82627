/*
 * Pairs a store event id with an order status; only the status has a reference.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderStatusTrigger
    {
        public int StoreEventId { get; set; }
        public int OrderStatusId { get; set; }
    
        public virtual ac_OrderStatus ac_OrderStatus { get; set; }
    }
}

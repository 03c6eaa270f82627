/*
 * Pairs an order status with an action id, with no id of its own.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderStatusAction
    {
        public int OrderStatusId { get; set; }
        public short OrderActionId { get; set; }
    
        public virtual ac_OrderStatus ac_OrderStatus { get; set; }
    }
}

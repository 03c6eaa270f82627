/*
 * Holds one named input value captured for an order item, with an IsMerchantField flag that starts
 * false.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderItemInput
    {
        public int OrderItemInputId { get; set; }
        public int OrderItemId { get; set; }
        public string Name { get; set; }
        public string InputValue { get; set; }
        public bool IsMerchantField { get; set; }
    
        public virtual ac_OrderItem ac_OrderItem { get; set; }
    }
}

/*
 * Pairs an order status with an email template, holding both ids and a reference to each.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderStatusEmail
    {
        public int OrderStatusId { get; set; }
        public int EmailTemplateId { get; set; }
    
        public virtual ac_EmailTemplate ac_EmailTemplate { get; set; }
        public virtual ac_OrderStatus ac_OrderStatus { get; set; }
    }
}

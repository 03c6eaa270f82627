/*
 * Pairs a payment method with a group, holding both ids and a reference to each.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_PaymentMethodGroup
    {
        public int PaymentMethodId { get; set; }
        public int GroupId { get; set; }
    
        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_PaymentMethod ac_PaymentMethod { get; set; }
    }
}

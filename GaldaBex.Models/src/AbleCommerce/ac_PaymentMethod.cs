/*
 * Holds one store payment method with its instrument id, optional gateway id and sort position,
 * plus its payments and group links.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_PaymentMethod
    {
        public int PaymentMethodId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public short PaymentInstrumentId { get; set; }
        /// <summary>
        /// PaymentGatewayId is nullable, so a method can be stored with no gateway.
        /// </summary>
        public int? PaymentGatewayId { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ICollection<ac_Payment> ac_Payments { get; set; }
        public virtual ICollection<ac_PaymentMethodGroup> ac_PaymentMethodGroups { get; set; }
        public virtual ac_PaymentGateway ac_PaymentGateway { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// OrderBy starts at 0 and both collections start as empty lists.
        /// </summary>
        public ac_PaymentMethod()
        {
            this.OrderBy = 0;
            this.ac_PaymentMethodGroups = new List<ac_PaymentMethodGroup>();
            this.ac_Payments = new List<ac_Payment>();
        }
    }
}

/*
 * Holds a store's payment gateway record with its name, class id, configuration text and ReCrypt
 * flag, plus the payment methods and transactions linked to it, both starting as empty lists.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_PaymentGateway
    {
        public int PaymentGatewayId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string ClassId { get; set; }
        /// <summary>
        /// ConfigData is a plain string; this class does not parse it.
        /// </summary>
        public string ConfigData { get; set; }
        public bool ReCrypt { get; set; }
    
        public virtual ICollection<ac_PaymentMethod> ac_PaymentMethods { get; set; }
        public virtual ICollection<ac_Transaction> ac_Transactions { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_PaymentGateway()
        {
            this.ac_PaymentMethods = new List<ac_PaymentMethod>();
            this.ac_Transactions = new List<ac_Transaction>();
        }
    }
}

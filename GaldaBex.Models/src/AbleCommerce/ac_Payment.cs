/*
 * Holds one payment on an order, with its method, reference number, amount and currency, date,
 * status and reason, completion date and stored account data, plus links to its order, method,
 * subscription and transactions.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Payment
    {
        public int PaymentId { get; set; }
        public int OrderId { get; set; }
        /// <summary>
        /// SubscriptionId, PaymentMethodId and CompletedDate are nullable; PaymentMethodName is a
        /// separate string, not read from ac_PaymentMethod.
        /// </summary>
        public Nullable<int> SubscriptionId { get; set; }
        public Nullable<int> PaymentMethodId { get; set; }
        public string PaymentMethodName { get; set; }
        public string ReferenceNumber { get; set; }
        public decimal Amount { get; set; }
        public string CurrencyCode { get; set; }
        public  System.DateTime PaymentDate { get; set; }
        public short PaymentStatusId { get; set; }
        public string PaymentStatusReason { get; set; }
        public Nullable<System.DateTime> CompletedDate { get; set; }
        public string EncryptedAccountData { get; set; }
        public bool ReCrypt { get; set; }
    
        public virtual ICollection<ac_Transaction> ac_Transactions { get; set; }
        public virtual ac_Order ac_Order { get; set; }
        public virtual ac_PaymentMethod ac_PaymentMethod { get; set; }
        public virtual ac_Subscription ac_Subscription { get; set; }

        /// <summary>
        /// Transactions start as an empty list.
        /// </summary>
        public ac_Payment()
        {
            this.ac_Transactions = new List<ac_Transaction>();
        }
    }
}

/*
 * Records one amount posted to a gift certificate at a given date, with a description. It can be
 * tied to an order through the nullable order id.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_GiftCertificateTransaction
    {
        public int GiftCertificateTransactionId { get; set; }
        public int GiftCertificateId { get; set; }
        public Nullable<System.Int32> OrderId {get; set; }
        public System.DateTime TransactionDate { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public virtual ac_GiftCertificate ac_GiftCertificate { get; set; }
        public virtual ac_Order ac_Order { get; set; }
    }
}

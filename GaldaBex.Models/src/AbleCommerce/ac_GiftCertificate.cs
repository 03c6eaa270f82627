/*
 * Holds a store gift certificate: name, serial number, creator id, creation date, an optional
 * source order item, an optional expiry date and a decimal balance. Its transactions sit in a
 * collection that starts as an empty list.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_GiftCertificate
    {
        public int GiftCertificateId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string SerialNumber { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime CreateDate { get; set; }
        public Nullable<System.Int32> OrderItemId { get; set; }
        public Nullable<System.DateTime> ExpirationDate { get; set; }
        /// <summary>
        /// Balance is stored as its own value; this class does not sum it from the transactions.
        /// </summary>
        public decimal Balance { get; set; }
        public virtual ICollection<ac_GiftCertificateTransaction> ac_GiftCertificateTransactions { get; set; }
        public virtual ac_OrderItem ac_OrderItem { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_GiftCertificate()
        {
            this.ac_GiftCertificateTransactions = new List<ac_GiftCertificateTransaction>();
        }
    }
}
